/*
 * Carries only a name and three modification fields, with a non-nullable DateModificationMachine.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertDataCommand
    {
        public string Nom { get; set; }

        public DateTime DateModificationMachine { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
    }
}
