/*
 * Flat set of component values: name, unit price, calculation quantity, final price, supplier
 * reference and composition, with brand, family and supplier carried only as names. It has no
 * logic.
 */
namespace TorviZa.Models
{
    public class ComposantExportModel
    {
        // Gestion des compos & ingrédients
        public string Nom { get; set; }
        public decimal PrixUnitaire { get; set; }
        public decimal QuantiteCalcul { get; set; }
        public decimal PrixFinal { get; set; }
        public string ReferenceFournisseur { get; set; }
        public string Composition { get; set; }
        public string NomMarque { get; set; } 
        public string NomFamille { get; set; }
        public string NomFournisseur { get; set; }
    }
}
