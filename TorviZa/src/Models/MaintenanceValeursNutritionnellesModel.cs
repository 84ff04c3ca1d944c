/*
 * Holds one set of decimal nutrition figures, each prefixed Vn, plus a PourCentageQuantite share;
 * the class has no logic, so every value is whatever a caller assigns and starts at zero.
 */
namespace TorviZa.Models
{
    public class MaintenanceValeursNutritionnellesModel
    {
        /// <summary>
        /// The same fifteen quantities appear in ValeursNutritionelles without the Vn prefix, so
        /// copying between the two needs a field-by-field name mapping.
        /// </summary>
        public decimal PourCentageQuantite { get; set; }
        public decimal VnEnergieKj { get; set; }
        public decimal VnEnergieKCal { get; set; }
        public decimal VnMatieresGrasses { get; set; }
        public decimal VnMgAcidesGrasSature { get; set; }
        public decimal VnMgAcidesGrasMonoinsature { get; set; }
        public decimal VnMgAcidesGrasPolyinsature { get; set; }
        public decimal VnGlucide { get; set; }
        public decimal VnGlucideSucre { get; set; }
        public decimal VnGlucidePolyols { get; set; }
        public decimal VnGlucideAmidon { get; set; }
        public decimal VnFibresAlimentaires { get; set; }
        public decimal VnProteines { get; set; }
        public decimal VnSel { get; set; }
        public decimal VnVitamineSelMineraux { get; set; }
    }
}
