/*
 * Describes one detail line: product number, barcode, description, unit, quantity, lot, state and
 * origin, positioned by NumeroOrdreLigne.
 */
namespace TorviZa.Models
{
    using TorviZa.Enums;

    public class TracabiliteDetailModel
    {
        public int IdAdmin { get; set; }
        public string NumeroProduit { get; set; }
        public string CodeBarre { get; set; }
        public string Description { get; set; }
        public string Unite { get; set; }
        /// <summary>
        /// The gram figure is a separate decimal and nothing here derives it from Quantite, so both
        /// must be set.
        /// </summary>
        public decimal Quantite { get; set; }
        public decimal QuantiteCalculeeEnGramme { get; set; }
        public string NumeroLot { get; set; }
        public string EtatGeneralProduit { get; set; }
        /// <summary>
        /// Dlc and Temperature are free text rather than dates or numbers, so no parsing or range
        /// check happens here.
        /// </summary>
        public string Dlc { get; set; }
        public string Provenance { get; set; }
        public int NumeroOrdreLigne { get; set; }
        public string Temperature { get; set; }
        public bool ToBeDeleted { get; set; }
    }
}
