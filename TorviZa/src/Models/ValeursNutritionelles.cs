/*
 * Holds fifteen decimal nutrition values, the same quantities as
 * MaintenanceValeursNutritionnellesModel but without the Vn prefix, all zero until set.
 */
namespace TorviZa.Models
{
    public class ValeursNutritionelles
    {
        /// <summary>
        /// Spelled with a lower-case c here but as PourCentageQuantite in the other model, so
        /// name-based mapping must account for the difference.
        /// </summary>
        public decimal PourcentageQuantite { get; set; }
        public decimal EnergieKj { get; set; }
        public decimal EnergieKCal { get; set; }
        public decimal MatieresGrasses { get; set; }
        public decimal MgAcidesGrasSature { get; set; }
        public decimal MgAcidesGrasMonoinsature { get; set; }
        public decimal MgAcidesGrasPolyinsature { get; set; }
        public decimal Glucide { get; set; }
        public decimal GlucideSucre { get; set; }
        public decimal GlucidePolyols { get; set; }
        public decimal GlucideAmidon { get; set; }
        public decimal FibresAlimentaires { get; set; }
        public decimal VitamineSelMineraux { get; set; }
        public decimal Proteines { get; set; }
        public decimal Sel { get; set; }
    }
}
