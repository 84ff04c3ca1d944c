/*
 * Carries a pictogram's id, name and image bytes with three modification fields; Image may be null
 * and has no size check here.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertPictogramCommand
    {
        public int Id { get; set; }

        public string Nom { get; set; }

        public byte[] Image { get; set; }

        public DateTime DateModificationMachine { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
    }
}
