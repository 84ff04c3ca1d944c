/*
 * Holds the values for updating an ingredient component: composition, name, brand and supplier
 * ids, unit, final price as text, a treatment coefficient and the nutrition strings.
 */
namespace TorviZa.Commands
{
    public class UpdateIngredientDetailComposantCommand
    {
        public string Composition { get; set; }

        public string Nom { get; set; }

        /// <summary>
        /// IdMarque and IdFournisseur are plain ints, so an unset one is 0.
        /// </summary>
        public int IdMarque { get; set; }

        public int IdFournisseur { get; set; }

        public string Unique { get; set; }

        public bool IsBio { get; set; }

        public string UniteMesureSortie { get; set; }

        public string PrixFinal { get; set; }

        /// <summary>
        /// CoefficientTraitement and TypeCoefficient are nullable, so null can mean not supplied,
        /// apart from 0.
        /// </summary>
        public decimal? CoefficientTraitement { get; set; }

        public int? TypeCoefficient { get; set; }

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

        /// <summary>
        /// IsFusion is a nullable bool here, while UpdateIngredientDetailCommand declares it as a
        /// plain bool.
        /// </summary>
        public bool? IsFusion { get; set; }
    }
}
