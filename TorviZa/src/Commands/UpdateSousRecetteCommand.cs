/*
 * Holds the values for updating a sous-recette: FitId, name, bio flag, FitPrixFinalBrut and the
 * same FitVn nutrition strings, under the same names and types they have in
 * UpdateFicheTechniqueCommand.
 */
namespace TorviZa.Commands
{
    public class UpdateSousRecetteCommand
    {
        public int FitId { get; set; }

        public string FitNom { get; set; }

        public bool FitIsBio { get; set; }

        /// <summary>
        /// The price is a decimal while every nutrition value below stays a string.
        /// </summary>
        public decimal FitPrixFinalBrut { get; set; }

        public string FitVnEnergieKj { get; set; }

        public string FitVnEnergieKcal { get; set; }

        public string FitVnMatieresGrasses { get; set; }

        public string FitVnMgAcidesGrasSature { get; set; }

        public string FitVnMgAcidesGrasMonoinsature { get; set; }

        public string FitVnMgAcidesGrasPolyinsature { get; set; }

        public string FitVnGlucide { get; set; }

        public string FitVnGlucideSucre { get; set; }

        public string FitVnGlucidePolyols { get; set; }

        public string FitVnGlucideAmidon { get; set; }

        public string FitVnFibresAlimentaires { get; set; }

        public string FitVnProteines { get; set; }

        public string FitVnSel { get; set; }

        public string FitVnVitamineSelMineraux { get; set; }
    }
}
