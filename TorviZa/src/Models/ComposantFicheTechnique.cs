/*
 * Represents one component line built from a DetailFicheTechniqueIngredientModel by copying its
 * Detfti-prefixed values into plain properties. During that copy, empty nutrient strings become
 * "0.00", and the two nullable coefficient fields are taken only when present. Two flags are
 * derived lazily from "OUI" strings and cached on first read. The constructor reads one of them
 * last, so SousRecette reflects the FTComposee value just copied.
 */
namespace TorviZa.Models
{
    public class ComposantFicheTechnique
    {
        /// <summary>
        /// Leaves every string and both id arrays null. The lazy flags are then computed from
        /// whatever FTComposee or MontrePourcentSurEtiquette holds when they are first read.
        /// </summary>
        public ComposantFicheTechnique() { }
        /// <summary>
        /// Maps a detail record field by field. IdFiches and IdComposants are not set and stay
        /// null.
        /// </summary>
        public ComposantFicheTechnique(DetailFicheTechniqueIngredientModel detailFTIngredient)
        {
            IdComposant = detailFTIngredient.DetftiIdComposant;
            IdFicheTechnique = detailFTIngredient.DetftiIdFicheTchnique;
            DetailComposant = detailFTIngredient.DetftiDetailComposant;
            Nom = detailFTIngredient.DetftiNom;
            IdMarque = detailFTIngredient.DetftiIdMarque;
            Marque = detailFTIngredient.DetftiMarqueNom;
            IdFournisseur = detailFTIngredient.DetftiIdFournisseur;
            Fournisseur = detailFTIngredient.DetftiFournisseurNom;

            PrixFinal = detailFTIngredient.DetftiPrixFinal;
            Unite = detailFTIngredient.DetftiUnite;
            Quantite = detailFTIngredient.DetftiQuantite;
            ComposeEtiquette = detailFTIngredient.DetftiEtiquette;
            ComposantUnique = detailFTIngredient.DetftiComposantUnique;
            ComposantDeco = detailFTIngredient.DetftiComposantDeco;
            MiniRemarque = detailFTIngredient.DetftiMiniRemarque;
            FTComposee = detailFTIngredient.DetftiFtcomposee;
            Food = detailFTIngredient.DetftiFood;
            PourcentageQuantite = detailFTIngredient.DetftiPourCentageQuantite;
            MontrePourcentSurEtiquette = detailFTIngredient.DetftiMontrePourcentSurEtiquette;
            QuantiteMelange = detailFTIngredient.DetftiQuantiteMelange;
            // Stores the string form of the source value produced by ToString.
            OrdreImpression = detailFTIngredient.DetftiOrdreImpression.ToString();
            IngredientPremier = detailFTIngredient.DetftiIngredientPremier;

            // Only an exactly empty string is replaced: "" becomes "0.00", "12.5" stays "12.5",
            // and null stays null because null == "" is false. Code reading any Vn property can
            // therefore still meet null. The IsBio assignment in between is unaffected.
            VnEnergieKj = detailFTIngredient.DetftiVnEnergieKj == "" ? "0.00" : detailFTIngredient.DetftiVnEnergieKj;
            VnEnergieKCal = detailFTIngredient.DetftiVnEnergieKcal == "" ? "0.00" : detailFTIngredient.DetftiVnEnergieKcal;
            VnMatieresGrasses = detailFTIngredient.DetftiVnMatieresGrasses == "" ? "0.00" : detailFTIngredient.DetftiVnMatieresGrasses;
            VnMgAcidesGrasSature = detailFTIngredient.DetftiVnMgAcidesGrasSature == "" ? "0.00" : detailFTIngredient.DetftiVnMgAcidesGrasSature;
            VnMgAcidesGrasMonoinsature = detailFTIngredient.DetftiVnMgAcidesGrasMonoinsature == "" ? "0.00" : detailFTIngredient.DetftiVnMgAcidesGrasMonoinsature;
            VnMgAcidesGrasPolyinsature = detailFTIngredient.DetftiVnMgAcidesGrasPolyinsature == "" ? "0.00" : detailFTIngredient.DetftiVnMgAcidesGrasPolyinsature;
            VnGlucide = detailFTIngredient.DetftiVnGlucide == "" ? "0.00" : detailFTIngredient.DetftiVnGlucide;
            VnGlucideSucre = detailFTIngredient.DetftiVnGlucideSucre == "" ? "0.00" : detailFTIngredient.DetftiVnGlucideSucre;
            VnGlucidePolyols = detailFTIngredient.DetftiVnGlucidePolyols == "" ? "0.00" : detailFTIngredient.DetftiVnGlucidePolyols;
            VnGlucideAmidon = detailFTIngredient.DetftiVnGlucideAmidon == "" ? "0.00" : detailFTIngredient.DetftiVnGlucideAmidon;
            VnFibresAlimentaires = detailFTIngredient.DetftiVnFibresAlimentaires == "" ? "0.00" : detailFTIngredient.DetftiVnFibresAlimentaires;
            IsBio = detailFTIngredient.DetftiIsBio;
            VnProteines = detailFTIngredient.DetftiVnProteines == "" ? "0.00" : detailFTIngredient.DetftiVnProteines;
            VnSel = detailFTIngredient.DetftiVnSel == "" ? "0.00" : detailFTIngredient.DetftiVnSel;
            VnVitamineSelMineraux = detailFTIngredient.DetftiVnVitamineSelMineraux == "" ? "0.00" : detailFTIngredient.DetftiVnVitamineSelMineraux;
            // Copied only when present; otherwise the property keeps its default of null, so "no
            // coefficient" stays distinguishable from zero.
            if (detailFTIngredient.DetftiCoefficientTraitement != null)
            {
                CoefficientTraitement = detailFTIngredient.DetftiCoefficientTraitement;
            }
            if (detailFTIngredient.DetftiTypeCoefficient != null)
            {
                TypeCoefficient = detailFTIngredient.DetftiTypeCoefficient;
            }
            IsFusion = detailFTIngredient.IsFusion;
            // This line must run after FTComposee is set above. Reading IsSousRecette here
            // computes and caches the flag, so moving the line earlier would read a null
            // FTComposee and freeze false into both SousRecette and the cache.
            SousRecette = IsSousRecette;
        }

        public int IdComposant { get; set; }
        public int IdFicheTechnique { get; set; }
        public int IdMarque { get; set; }
        public int IdFournisseur { get; set; }
        public string Nom { get; set; }
        public string DetailComposant { get; set; }
        public decimal? CoefficientTraitement { get; set; }
        public int? TypeCoefficient { get; set; }
        public string Marque { get; set; }
        public string Fournisseur { get; set; }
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
        public string VnVitamineSelMineraux { get; set; }
        public string VnProteines { get; set; }
        public string VnSel { get; set; }
        public string Unite { get; set; }
        public decimal Quantite { get; set; }
        public decimal PrixFinal { get; set; }
        public string ComposeEtiquette { get; set; }
        public string Food { get; set; }
        public decimal PourcentageQuantite { get; set; }
        public string MontrePourcentSurEtiquette { get; set; }
        public decimal QuantiteMelange { get; set; }
        public string IngredientPremier { get; set; }
        public string OrdreImpression { get; set; }
        public string ComposantUnique { get; set; }
        public string ComposantDeco { get; set; }
        public string MiniRemarque { get; set; }
        public string FTComposee { get; set; }
        public bool IsFusion { get; set; }
        public int[] IdFiches { get; set; }
        public bool IsBio { get; set; }
        public int[]? IdComposants { get; set; }

        /// <summary>
        /// Settable snapshot of IsSousRecette taken at construction. Nothing links the two
        /// afterwards, so they can diverge.
        /// </summary>
        public bool SousRecette { get; set; }
        private bool? _isSousRecette;
        /// <summary>
        /// Computed once from FTComposee on first read and cached in _isSousRecette; later changes
        /// to FTComposee do not update it. FTComposee "OUI" gives true; anything else, including
        /// null or "oui", gives false.
        /// </summary>
        public bool IsSousRecette
        {
            get
            {
                if (_isSousRecette == null)
                {
                    _isSousRecette = FTComposee == "OUI";
                }
                return _isSousRecette.Value;
            }
        }
        private bool? _isShowPourcentSurEtiquette;
        /// <summary>
        /// Uses the same one-time caching as IsSousRecette but is based on
        /// MontrePourcentSurEtiquette: a first read of "OUI" yields true, and that result is kept
        /// even if the string changes afterwards.
        /// </summary>
        public bool isShowPourcentSurEtiquette
        {
            get
            {
                if (_isShowPourcentSurEtiquette == null)
                {
                    _isShowPourcentSurEtiquette = MontrePourcentSurEtiquette == "OUI";
                }
                return _isShowPourcentSurEtiquette.Value;
            }
        }
    }
}
