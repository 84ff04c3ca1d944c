/*
 * Data class for one detail line carrying an integer TracindetIdAdmin. It holds product number,
 * barcode, description, unit, a decimal quantity with a gram figure, lot, state, a DLC string,
 * origin, a line order number, a temperature string, a deletion flag and an Id.
 */
namespace Infrastructure.Entities
{
    public class TracInDetail
    {
        public int TracindetIdAdmin { get; set; }
        public string TracindetNumeroProduit { get; set; }
        public string TracindetCodeBarre { get; set; }
        public string TracindetDescription { get; set; }
        public string TracindetUnite { get; set; }
        public decimal TracindetQuantite { get; set; }
        /// <summary>
        /// Nothing in this class derives the gram figure from the quantity and unit, so callers
        /// must keep the two consistent.
        /// </summary>
        public decimal TracindetQuantiteCalculeeEnGramme { get; set; }
        public string TracindetNumeroLot { get; set; }
        public string TracindetEtatGeneralProduit { get; set; }
        public string TracindetDlc { get; set; }
        public string TracindetProvenance { get; set; }
        public int TracindetNumeroOrdreLigne { get; set; }
        public string TracindetTemperature { get; set; }
        public bool TracindetToBeDeleted { get; set; }
        public int Id { get; set; }
    }
}
