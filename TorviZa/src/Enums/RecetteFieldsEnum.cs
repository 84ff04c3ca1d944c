/*
 * Lists the recipe sheet fields numbered 1 to 64 without gaps, each with a French label in its
 * Description attribute. The label often differs from the member name: CoefficientPrixVente reads
 * "Marge", PrixFinalBrut "Prix au g/ml" and Dlc "J. conservation".
 * IColumnConfigurationService.GetCategoryFicheTechniqueFromEnum takes a plain int, so nothing at
 * compile time ties its argument to these numbers, and renumbering a member changes what such a
 * call receives.
 */
using System.ComponentModel;

namespace TorviZa.Enums;

public enum RecetteFieldsEnum
{
    [Description("Nom")]
    Nom = 1,

    [Description("Nom commercial")]
    NomCommercial = 2,

    [Description("Date création")]
    DateCreation = 3,

    [Description("Date de révision")]
    DateRevision = 4,

    [Description("Nom créateur")]
    Createur = 5,

    [Description("Nom approbateur")]
    Approbateur = 6,

    [Description("Lieu stockage")]
    Stockage = 7,

    [Description("T° de stockage")]
    TemperatureStockage = 8,

    [Description("J. conservation")]
    Dlc = 9,

    [Description("DLC/DDM")]
    TypeDateLimite = 10,

    [Description("N° Article")]
    NumeroArticle = 11,

    [Description("Code EAN")]
    Ean = 12,

    [Description("Sous-recette")]
    SousRecette = 13,

    [Description("Remarque")]
    Remarque = 14,

    [Description("Fiche complète")]
    Complete = 15,

    [Description("Format étiquette")]
    FormatEtiquette = 16,

    [Description("Prix au g/ml")]
    PrixFinalBrut = 17,

    [Description("Unité sous-recette")]
    Unite = 18,

    [Description("Coût recette")]
    PrixIngredients = 19,

    [Description("Marge")]
    CoefficientPrixVente = 20,

    [Description("Prix calculé")]
    PrixCalcule = 21,

    [Description("Prix logistique")]
    PrixLogistique = 22,

    [Description("Coût total")]
    CoutTotal = 23,

    [Description("Prix de vente")]
    PrixVente = 24,

    [Description("Allergènes")]
    ChaineAllergenes = 25,

    /// <summary>
    /// This enum has five logo columns, LogoUn to LogoCinq at 26 to 30, while
    /// UpdateFicheTechniqueCommand has ten FitLogo properties.
    /// </summary>
    [Description("Logo 1")]
    LogoUn = 26,

    [Description("Logo 2")]
    LogoDeux = 27,

    [Description("Logo 3")]
    LogoTrois = 28,

    [Description("Logo 4")]
    LogoQuatre = 29,

    [Description("Logo 5")]
    LogoCinq = 30,

    [Description("Poids calculé")]
    PoidsCalcule = 31,

    [Description("% réduction de poids")]
    CoefficientReductionPoids = 32,

    [Description("Poids arrondi inférieur")]
    PoidsArrondiInferieur = 33,

    [Description("Fiche active")]
    FicheActive = 34,

    [Description("Groupe")]
    Groupe = 35,

    [Description("Ordre dans groupe")]
    OrdreGroupe = 36,

    [Description("Autorisation commande")]
    CommandeSite = 37,

    [Description("Impression étiquette")]
    Impression = 38,

    [Description("Conteneur")]
    Conteneur = 39,

    [Description("Nombre de portions")]
    NombrePortion = 40,

    [Description("Type aliment")]
    TypeAliment = 41,

    /// <summary>
    /// The nutrition columns run from 42 to 50; unlike IngredientFieldsEnum, this list includes
    /// FibresAlimentaires at 48.
    /// </summary>
    [Description("kJ")]
    EnergieKj = 42,

    [Description("kcal")]
    EnergieKCal = 43,

    [Description("Matières grasses")]
    MatieresGrasses = 44,

    [Description("Acides gras saturés")]
    AcidesGrasSature = 45,

    [Description("Glucides")]
    Glucides = 46,

    [Description("Sucres")]
    Sucres = 47,

    [Description("Fibres")]
    FibresAlimentaires = 48,

    [Description("Protéines")]
    Proteines = 49,

    [Description("Sel")]
    Sel = 50,

    [Description("Import valeurs nutritionnelles")]
    ImportValeursNutritionnelles = 51,

    [Description("Coefficient de traitement")]
    CoefficientTraitement = 52,

    [Description("Type de coefficient")]
    TypeCoefficient = 53,

    /// <summary>
    /// TexteLogistique08 is declared first and takes 54, ahead of TexteLogistique01 at 55 through
    /// TexteLogistique07 at 61, so ordering by value puts "Texte Logistique 8" before "Texte
    /// Logistique 1".
    /// </summary>
    [Description("Texte Logistique 8")]
    TexteLogistique08 = 54,

    [Description("Texte Logistique 1")]
    TexteLogistique01 = 55,

    [Description("Texte Logistique 2")]
    TexteLogistique02 = 56,

    [Description("Texte Logistique 3")]
    TexteLogistique03 = 57,
    
    [Description("Texte Logistique 4")]
    TexteLogistique04 = 58,
    
    [Description("Texte Logistique 5")]
    TexteLogistique05 = 59,
    
    [Description("Texte Logistique 6")]
    TexteLogistique06 = 60,
    
    [Description("Texte Logistique 7")]
    TexteLogistique07 = 61,

    /// <summary>
    /// Stock, Fusion and IsBio close the run at 62, 63 and 64.
    /// </summary>
    [Description("Stock")]
    Stock = 62,

    [Description("Fusion")]
    Fusion = 63,
    
    [Description("Bio")]
    IsBio = 64
}
