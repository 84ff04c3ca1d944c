/*
 * Holds the values for updating an ingredient's detail: two bool flags, a final price and the
 * nutrition figures. Every value except IsBio and IsFusion is a string, PrixFinal included, so any
 * parsing or number formatting happens outside this class, and unset strings stay null.
 */
namespace TorviZa.Commands
{
    public class UpdateIngredientDetailCommand
    {              
        public bool IsBio { get; set; }

        public bool IsFusion { get; set; }

        public string PrixFinal { get; set; }

        public string VnEnergieKj { get; set; }

        public string VnEnergieKCal { get; set; }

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
    }
}
