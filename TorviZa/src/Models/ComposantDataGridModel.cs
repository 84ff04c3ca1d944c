/*
 * Flat row of a component's display data: id, name, remark, composition and final price, supplier
 * and brand as id-plus-name pairs, and nutrient values held as strings. CoefficientTraitement and
 * TypeCoefficient are non-nullable here, whereas ComposantFicheTechnique and ComposantModel
 * declare them nullable, so filling this model from those types requires choosing a value for the
 * null case. No property has an initializer, so strings start null.
 */
namespace TorviZa.Models
{
    public class ComposantDataGridModel
    {
        // Gestion des ingrédients et composants
        public int Id { get; set; }
        public string Remarque { get; set; }
        public string Composition { get; set; }
        public string Nom { get; set; }
        public decimal PrixFinal { get; set; }
        public int IdFournisseur { get; set; }
        public string NomFournisseur { get; set; }
        public int IdMarque { get; set; }
        public string NomMarque { get; set; } 
        public string UniteMesureSortie { get; set; }
        public string Food { get; set; }
        public string Unique { get; set; }
        public decimal CoefficientTraitement { get; set; }
        public int TypeCoefficient { get; set; }
        public string VnEnergieKj { get; set; }
        public string VnEnergieKcal { get; set; }
        public string VnMatieresGrasses { get; set; }
        public string VnMgAcidesGrasSature { get; set; }
        public string VnMgAcidesGrasMonoinsature { get; set; }
        public string VnMgAcidesGrasPolyinsature { get; set; }
        public string VnGlucide { get; set; }
        public string VnGlucideSucre { get; set; }
        public string VnGlucidePolyols { get; set; }
        public string VnGlucideAmidon { get; set; }
        public string VnFibresAlimentaires { get; set; }
        public string VnProteines { get; set; }
        public string VnSel { get; set; }
        public string VnVitamineSelMineraux { get; set; }
        public bool IsBio { get; set; }
        public bool IsFusion { get; set; }

    }
}
