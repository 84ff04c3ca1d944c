/*
 * Carries a storage place's name and temperature, the temperature kept as text, plus three
 * modification fields.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertLieuStockageCommand
    {
        public string Nom { get; set; }

        public string Temperature { get; set; }

        public DateTime DateModificationMachine { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
    }
}
