/*
 * Carries a price snapshot of one component for archiving: unit, gross and final prices, the
 * previous final price and the variation, plus audit fields.
 */
using System;

namespace TorviZa.Commands
{
    public class InsertArchiveComposantCommand
    {
        public int IdComposant { get; set; }
        public DateTime DateArchive { get; set; }
        public string NomComposant { get; set; }
        public decimal PrixUnitaire { get; set; }
        public decimal PrixBrut { get; set; }
        /// <summary>
        /// Variation is stored as given; nothing in this class derives it from OldFinalPrice and
        /// PrixFinal.
        /// </summary>
        public decimal Variation { get; set; }
        public decimal OldFinalPrice { get; set; }
        public decimal PrixFinal { get; set; }
        public string UserProgram { get; set; }
        public DateTime DateModificationMachine { get; set; }
        public string UserModification { get; set; }
        public string ComputerModification { get; set; }
    }
}
