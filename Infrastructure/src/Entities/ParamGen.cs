/*
 * Data class that holds a broad set of application-wide settings as flat properties. These include
 * format strings for numbers and percentages, default ids with copies of their names, mail and
 * SMTP values, and order-blocking strings. It also holds printable label and text slots,
 * ingredient and packaging column settings, a default image, and assorted flags and coefficients.
 */
namespace Infrastructure.Entities
{
    public class ParamGen
    {
        public int PargId { get; set; }
        public bool PargInclureLogitiqueDansCost { get; set; }
        /// <summary>
        /// Each PargFormat* property is a plain string, and this class does not check that it holds
        /// a usable format pattern.
        /// </summary>
        public string PargFormatNombreGeneral { get; set; }
        public string PargFormatPourcentageGeneral { get; set; }
        public string PargFormatFicheDeProductionQuantite { get; set; }
        public string PargFormatFicheDeProductionPrixUnitaire { get; set; }
        public string PargFormatFicheDeProductionPrixTotalLigne { get; set; }
        public string PargFormatFicheDeProductionPourcent { get; set; }
        public string PargFormatEtiquetteComposistionPourCent { get; set; }
        public string PargFormatNombreGrilleTotauxPourCentQuantite { get; set; }
        public string PargFormatNombreGrilleTotauxPourCentPrix { get; set; }
        public string PargFormatNombrePrixFicheComposant { get; set; }
        public string PargFormatFicheDeProductionPrixBrutVente { get; set; }
        public string PargFormatImpressionPourcentageFicheFabrication { get; set; }
        public string PargFormatPourCentageLegendeGraphique { get; set; }
        public string PargBaseGraphiqueCost { get; set; }
        /// <summary>
        /// Four defaults are stored twice, as an id and as a name: supplier and brand for technical
        /// sheets, and brand and supplier for ingredients. Nothing here keeps each pair in step, so
        /// changing only the id leaves the name stale.
        /// </summary>
        public int PargIdFourinsseurDefaultFichesTechnique { get; set; }
        public string PargNomFourinsseurDefaultFichesTechnique { get; set; }
        public int PargIdMarqueDefaultFichesTechnique { get; set; }
        public string PargNomMarqueDefaultFichesTechnique { get; set; }
        public string PargCodeIndustryEan13 { get; set; }
        /// <summary>
        /// Held in a byte, so the default day count can only be 0 to 255.
        /// </summary>
        public byte PargDefaultNombreJoursDlc { get; set; }
        public string PargMailExpediteur { get; set; }
        public string PargProviderSmtp { get; set; }
        public int PargIdMarqueDefaultIngredients { get; set; }
        public string PargNomMarqueDefaultIngredients { get; set; }
        public int PargIdFournisseurDefaultIngredients { get; set; }
        public string PargNomFournisseurDefaultIngredients { get; set; }
        /// <summary>
        /// This price is a double, while the coefficients and percentage further down are decimals.
        /// C# needs an explicit cast to mix the two.
        /// </summary>
        public double PargPrixFinalIngredientDefault { get; set; }
        /// <summary>
        /// These default ids, down to PargIdDefautGroupe, are non-nullable ints, so an unset
        /// default reads as 0 rather than null.
        /// </summary>
        public int PargIdApprobateurDefaultFicheTechnique { get; set; }
        public int PargIdCreateurDefaultFicheTechnique { get; set; }
        public int PargIdDefautLieuStockage { get; set; }
        public int PargIdDefautFamilleComposant { get; set; }
        public int PargIdDefautEtiquetteFicheTechnique { get; set; }
        public string PargTextBasDePage1FicheTechnique { get; set; }
        public string PargTextBasDePage2FicheTechnique { get; set; }
        public byte[] PargImageDefaut { get; set; }
        public int PargIdDefautGroupe { get; set; }
        public string PargDefautActifFicheTechnique { get; set; }
        public string PargDefautAutorisationCommande { get; set; }
        /// <summary>
        /// Order blocking is described by a general string plus a Jour string. The non-food pair
        /// further down has the same shape.
        /// </summary>
        public string PargBlockageCommandesSites { get; set; }
        public string PargBlockageCommandesSitesJour { get; set; }
        public int PargCoeficentMultiplieDivisePoidArrondiInferieur { get; set; }
        public bool PargImpressionDocumentsGestionInterneCommandeLandscape { get; set; }
        public string PargKeyFile { get; set; }
        public bool PargImportValeurNutritionelComposants { get; set; }
        /// <summary>
        /// Each of the seven Ingredients* properties from here to PargIngredientsDeco has an
        /// Emballage* twin below with the same suffix.
        /// </summary>
        public string PargIngredientsPourcentageEtiquettes { get; set; }
        public string PargIngredientsPourcentageQuantite { get; set; }
        public string PargIngredientsPourcentagePrix { get; set; }
        public string PargIngredientsEtiquette { get; set; }
        public string PargIngredientsFicheTechniqueComposee { get; set; }
        public string PargIngredientsFood { get; set; }
        public string PargIngredientsDeco { get; set; }
        /// <summary>
        /// Stored as a decimal; the colour that goes with it is the separate string
        /// PargPerteStatistiqueCouleurStat.
        /// </summary>
        public decimal PargPourcentagePerteStatistiquePourMiseEnCouleur { get; set; }
        public string PargPerteStatistiqueCouleurStat { get; set; }
        public string PargEmballagePourcentageEtiquettes { get; set; }
        public string PargEmballagePourcentageQuantite { get; set; }
        public string PargEmballagePourcentagePrix { get; set; }
        public string PargEmballageEtiquette { get; set; }
        public string PargEmballageFicheTechniqueComposee { get; set; }
        public string PargEmballageFood { get; set; }
        public string PargEmballageDeco { get; set; }
        public string PargColonneCoefficientTraitement { get; set; }
        public string PargColonneTypeCoefficientTraitement { get; set; }
        /// <summary>
        /// This property and the Fournisseur, Marque and PrixUnitaire Ingredients* entries below
        /// have no Emballage* counterpart.
        /// </summary>
        public string PargIngredientsMiniRemarque { get; set; }
        public string PargColonneTotalCalculCoefficientAvantTraitement { get; set; }
        public string PargColonneTotalCalculCoefficientApresTraitement { get; set; }
        public string PargIngredientsFournisseur { get; set; }
        public string PargIngredientsMarque { get; set; }
        public string PargIngredientsPrixUnitaire { get; set; }
        /// <summary>
        /// Printable text comes in three titled groups. Group 0 has four labels and four texts
        /// (suffixes 00 to 03), and groups 1 and 2 have two of each (x0 and x1).
        /// </summary>
        public string PargTexteLabelTitre0 { get; set; }
        public string PargTexteLabel00 { get; set; }
        public string PargTexteLabel01 { get; set; }
        public string PargTexteLabel02 { get; set; }
        public string PargTexteLabel03 { get; set; }
        public string PargTexteTexte00 { get; set; }
        public string PargTexteTexte01 { get; set; }
        public string PargTexteTexte02 { get; set; }
        public string PargTexteTexte03 { get; set; }
        public string PargTexteLabelTitre1 { get; set; }
        public string PargTexteLabel10 { get; set; }
        public string PargTexteLabel11 { get; set; }
        public string PargTexteTexte10 { get; set; }
        public string PargTexteTexte11 { get; set; }
        public string PargTexteLabelTitre2 { get; set; }
        public string PargTexteLabel20 { get; set; }
        public string PargTexteLabel21 { get; set; }
        public string PargTexteTexte20 { get; set; }
        public string PargTexteTexte21 { get; set; }
        /// <summary>
        /// This setting, PargAutorisationShopChangeDeSite and PargFusionRecettes are bool?, so null
        /// is a third state that readers must resolve themselves.
        /// </summary>
        public bool? PargAutorisationShopChangeDatePerteInventaire { get; set; }
        public string PargBlockageCommandesNonFoodSites { get; set; }
        public string PargBlockageCommandesNonFoodSitesJour { get; set; }
        public decimal PargCoeficientCoutProduction { get; set; }
        public bool? PargAutorisationShopChangeDeSite { get; set; }
        public string PargFormatNumeroPlu { get; set; }
        public bool? PargFusionRecettes { get; set; }
        /// <summary>
        /// These are plain bools, so a new instance reads false for both.
        /// </summary>
        public bool PargMultiNiveaux { get; set; }
        public bool PargBio { get; set; }
    }
}
