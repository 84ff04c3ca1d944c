/*
 * Gathers general settings into one flat object with no logic: format strings, default ids with
 * matching names, footer and label texts, flags, coefficients and an image. Values are whatever
 * the loader assigns. Strings start null, numbers start zero and bools start false, while the
 * nullable bools start null so that an unset value can be told apart from false.
 */
namespace TorviZa.Models
{
    public class ParamGenModel
    {
        public bool InclureLogitiqueDansCost { get; set; }
        /// <summary>
        /// Format patterns are kept as plain text and nothing here checks them, so a bad pattern
        /// only shows up where some caller applies it.
        /// </summary>
        public string FormatNombreGeneral { get; set; }
        public string FormatPourcentageGeneral { get; set; }
        public string FormatFicheDeProductionQuantite { get; set; }
        public string FormatFicheDeProductionPrixUnitaire { get; set; }
        public string FormatFicheDeProductionPrixTotalLigne { get; set; }
        public string FormatFicheDeProductionPourcent { get; set; }
        public string FormatEtiquetteComposistionPourCent { get; set; }
        public string FormatNombreGrilleTotauxPourCentQuantite { get; set; }
        public string FormatNombreGrilleTotauxPourCentPrix { get; set; }
        public string FormatNombrePrixFicheComposant { get; set; }
        public string FormatFicheDeProductionPrixBrutVente { get; set; }
        public string FormatImpressionPourcentageFicheFabrication { get; set; }
        public string FormatPourCentageLegendeGraphique { get; set; }
        public string BaseGraphiqueCost { get; set; }
        /// <summary>
        /// Each default is held as an Id plus a separate Nom, and nothing in this class keeps the
        /// pair consistent, so both must be set together.
        /// </summary>
        public int IdFourinsseurDefaultFichesTechnique { get; set; }
        public string NomFourinsseurDefaultFichesTechnique { get; set; }
        public int IdMarqueDefaultFichesTechnique { get; set; }
        public string NomMarqueDefaultFichesTechnique { get; set; }
        public string CodeIndustryEan13 { get; set; }
        /// <summary>
        /// A byte, so the default day count can only be 0 through 255.
        /// </summary>
        public byte DefaultNombreJoursDlc { get; set; }
        public int IdMarqueDefaultIngredients { get; set; }
        public string NomMarqueDefaultIngredients { get; set; }
        public int IdFournisseurDefaultIngredients { get; set; }
        public string NomFournisseurDefaultIngredients { get; set; }
        /// <summary>
        /// This is a double, unlike the decimal coefficients below, so arithmetic that mixes them
        /// needs an explicit conversion.
        /// </summary>
        public double PrixFinalIngredientDefault { get; set; }

        public int IdApprobateurDefaultFicheTechnique { get; set; }
        public int IdCreateurDefaultFicheTechnique { get; set; }
        public int IdDefautLieuStockage { get; set; }
        public int IdDefautFamilleComposant { get; set; }
        public int IdDefautEtiquetteFicheTechnique { get; set; }
        public string TextBasDePage1FicheTechnique { get; set; }
        public string TextBasDePage2FicheTechnique { get; set; }
        /// <summary>
        /// Raw image bytes, null until assigned.
        /// </summary>
        public byte[] ImageDefaut { get; set; }
        public int IdDefautGroupe { get; set; }
        public string DefautActifFicheTechnique { get; set; }
        public string DefautAutorisationCommande { get; set; }
        public string BlockageCommandesSites { get; set; }
        public string BlockageCommandesSitesJour { get; set; }
        public int CoeficentMultiplieDivisePoidArrondiInferieur { get; set; }
        public bool ImpressionDocumentsGestionInterneCommandeLandscape { get; set; }
        public string KeyFile { get; set; }
        public bool ImportValeurNutritionelComposants { get; set; }
        /// <summary>
        /// Seven Ingredients settings, mirrored below by seven Emballage settings with the same
        /// suffixes (PourcentageEtiquettes through Deco).
        /// </summary>
        public string IngredientsPourcentageEtiquettes { get; set; }
        public string IngredientsPourcentageQuantite { get; set; }
        public string IngredientsPourcentagePrix { get; set; }
        public string IngredientsEtiquette { get; set; }
        public string IngredientsFicheTechniqueComposee { get; set; }
        public string IngredientsFood { get; set; }
        public string IngredientsDeco { get; set; }
        public decimal PourcentagePerteStatistiquePourMiseEnCouleur { get; set; }
        public string PerteStatistiqueCouleurStat { get; set; }
        public string EmballagePourcentageEtiquettes { get; set; }
        public string EmballagePourcentageQuantite { get; set; }
        public string EmballagePourcentagePrix { get; set; }
        public string EmballageEtiquette { get; set; }
        public string EmballageFicheTechniqueComposee { get; set; }
        public string EmballageFood { get; set; }
        public string EmballageDeco { get; set; }
        public string ColonneCoefficientTraitement { get; set; }
        public string ColonneTypeCoefficientTraitement { get; set; }
        public string IngredientsMiniRemarque { get; set; }
        public string ColonneTotalCalculCoefficientAvantTraitement { get; set; }
        public string ColonneTotalCalculCoefficientApresTraitement { get; set; }

        public string IngredientsFournisseur { get; set; }
        public string IngredientsMarque { get; set; }
        public string IngredientsPrixUnitaire { get; set; }

        /// <summary>
        /// Three text blocks: block 0 has a title and four label/text pairs numbered 00 to 03, and
        /// blocks 1 and 2 each have a title and two pairs.
        /// </summary>
        public string TexteLabelTitre0 { get; set; }
        public string TexteLabel00 { get; set; }
        public string TexteLabel01 { get; set; }
        public string TexteLabel02 { get; set; }
        public string TexteLabel03 { get; set; }
        public string TexteTexte00 { get; set; }
        public string TexteTexte01 { get; set; }
        public string TexteTexte02 { get; set; }
        public string TexteTexte03 { get; set; }
        public string TexteLabelTitre1 { get; set; }
        public string TexteLabel10 { get; set; }
        public string TexteLabel11 { get; set; }
        public string TexteTexte10 { get; set; }
        public string TexteTexte11 { get; set; }
        public string TexteLabelTitre2 { get; set; }
        public string TexteLabel20 { get; set; }
        public string TexteLabel21 { get; set; }
        public string TexteTexte20 { get; set; }
        public string TexteTexte21 { get; set; }

        /// <summary>
        /// These nullable bools are three-state, and a reader must map null to true or false
        /// itself.
        /// </summary>
        public bool? AutorisationShopChangeDatePerteInventaire { get; set; }
        public string BlockageCommandesNonFoodSites { get; set; }
        public string BlockageCommandesNonFoodSitesJour { get; set; }
        /// <summary>
        /// A decimal coefficient that defaults to 0 until loaded.
        /// </summary>
        public decimal CoeficientCoutProduction { get; set; }
        public bool? AutorisationShopChangeDeSite { get; set; }
        public string FormatNumeroPlu { get; set; }
        public bool? FusionRecettes { get; set; }

        /// <summary>
        /// Unlike the flags above, Bio and MultiNiveaux are non-nullable and default to false.
        /// </summary>
        public bool Bio { get; set; }    
        public bool MultiNiveaux { get; set; }
    }
}
