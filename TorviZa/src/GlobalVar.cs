/*
 * Holds process-wide settings and licence state as public static fields; the global using static
 * directive makes each one usable unqualified in any file of the project, so every read or write
 * touches the same single value. Nothing synchronizes access, and the initializers are only
 * starting values. ZaltariaLicence's CheckAccess, ChangeAccess, UpdateMaxRecipes and Activate
 * methods overwrite the ACCES_ flags, MaxRecipes, UserPack and EmailAddress. CreateLicenceCommand
 * and the Activate methods read EmailAddress and IdCustomer, so code that runs before those writes
 * sees the defaults.
 */
global using static TorviZa.GlobalVar;
using TorviZa.Enums;
using System;

namespace TorviZa
{
    public class GlobalVar
    {
        public static int IdLangue = 0;
        public static string IdCustomer = "";
        public static string SqlDataBaseName = "";
        public static string SqlServerName = "";
        /// <summary>
        /// 1433 is the standard SQL Server TCP port, used unless a configured value replaces it.
        /// </summary>
        public static int ServerPortSQL = 1433;
        public static int ServerSqlTimeoutConnexion = 30;
        public static string ConnexionDB = "";
        public static string LoginDB = "";
        public static string PasswordDB = "";
        public static string LocalDB = "";
        public static string ApplicationVersion = "";
        public static string StringCompany = "";
        public static string DefaultPrinterA4 = "";
        public static bool IsEnabledLogs = false;
        /// <summary>
        /// These use the .NET custom numeric format: at least one integer digit and exactly two
        /// rounded decimals, so 3.456 prints as 3.46 and 0.5 as 0.50. The decimal separator comes
        /// from the culture in effect when formatting.
        /// </summary>
        public static string FormatNombreGeneral = "#0.00";
        public static string FormatPourcentageGeneral = "#0.00";
        public static string FormatQuantite = "#0.00";
        public static string FormatFicheDeProductionQuantite = "#0.00";
        public static string FormatFicheDeProductionPrixUnitaire = "#0.00";
        public static string FormatFicheDeProductionPrixTotalLigne = "#0.00";
        public static string FormatFicheDeProductionPourcent = "#0.00";
        public static string FormatEtiquetteComposistionPourCent = "#0.00";
        public static string FormatNombreGrilleTotauxPourCentQuantite = "#0.00";
        public static string FormatNombreGrilleTotauxPourCentPrix = "#0.00";
        public static string FormatNombrePrixFicheComposant = "#0.00";
        public static string FormatFicheDeProductionPrixBrutVente = "#0.00";
        public static string FormatPourCentageLegendeGraphique = "#0.00";
        public static string FormatImpressionPourcentageFicheFabrication = "#0.00";
        /// <summary>
        /// Has no initializer, so it starts as false.
        /// </summary>
        public static bool InclureLogistiqueDansCost;
        public static int IdDefautLieuStockage = 0;
        public static int IdDefautEtiquetteFicheTechnique = 0;
        /// <summary>
        /// Several yes/no settings here are strings holding OUI or NON rather than bools, so the
        /// type system does not stop other text from being stored in them.
        /// </summary>
        public static string DefautActifFicheTechnique = "NON";
        public static string DefautAutorisationCommande = "OUI";
        public static int IdDefautGroupe = 0;
        public static string BaseGraphiqueCost = "P";
        public static int IdFourinsseurDefaultFichesTechniqueComposants = 0;
        public static int IdFamilleDefaultFichesTechniqueComposants = 0;
        public static string NomFourinsseurDefaultFichesTechniqueComposants = "";
        public static int IdMarqueDefaultFichesTechniqueComposants = 0;
        public static string NomMarqueDefaultFichesTechniqueComposants = "";
        public static string CodeIndustry = "";
        public static int DefaultNombreJoursDLC = 0;
        public static int IdMarqueDefaultIngredients = 0;
        public static int IdFournisseurDefaultIngredients = 0;
        public static string NomMarqueDefaultIngredients = "";
        public static string NomFournisseurDefaultIngredients = "";
        public static string CheminImageDefaut = "";
        public static decimal PrixFinalIngredientDefault = 0;
        public static decimal CoeficientCoutProduction = 0;
        public static int IdApprobateurDefaultFicheTechnique = 0;
        public static int IdCreateurDefaultFicheTechnique = 0;
        public static int MargeGaucheA4 = 2;
        public static int MargeDroiteA4 = 5;
        public static int MargeHautA4 = 0;
        public static int LargeurPageA4Portrait = 210;
        public static int LargeurPageA4Lanscape = 310;
        public static int CoeficentMultiplieDivisePoidArrondiInferieur = 0;
        public static bool ImpressionDocumentsGestionInterneCommandeLandscape = true;
        public static bool ImportValeurNutritionelComposants = true;
        public static string IngredientsPourcentageEtiquettes = "OUI";
        public static string IngredientsPourcentageQuantite = "OUI";
        public static string IngredientsPourcentagePrix = "OUI";
        public static string IngredientsEtiquette = "OUI";
        public static string IngredientsFicheTechniqueComposee = "OUI";
        public static string IngredientsFood = "OUI";
        public static string IngredientsDeco = "OUI";
        public static string IngredientsMiniRemarque = "OUI";
        public static string IngredientsFournisseur = "OUI";
        public static string IngredientsMarque = "OUI";
        public static string IngredientsPrixUnitaire = "OUI";
        public static decimal PourcentagePerteStatistiquePourMiseEnCouleur = 0;
        public static string CouleurPerteStatistique = "128128128";   // Value for System.Drawing.Color.Gray;
        public static string EmballagePourcentageEtiquettes = "OUI";
        public static string EmballagePourcentageQuantite = "OUI";
        public static string EmballagePourcentagePrix = "OUI";
        public static string EmballageEtiquette = "OUI";
        public static string EmballageFicheTechniqueComposee = "OUI";
        public static string EmballageFood = "OUI";
        public static string EmballageDeco = "OUI";
        /// <summary>
        /// No initializer, so it stays null until something assigns it, and readers must handle
        /// null.
        /// </summary>
        public static byte[] DefaultImage;
        /// <summary>
        /// Stays Guid.Empty until a real identifier is assigned.
        /// </summary>
        public static Guid ComputerId = Guid.Empty;

        //Autorisations Shop
        public static bool AutorisationShopChangeDatePerteInventaire = false;
        /// <summary>
        /// Both shop permissions default to denied, and ZaltariaLicence does not touch them.
        /// </summary>
        public static bool AutorisationShopChangeDeSite = false;

        #region VARIABLES POUR TABLEAU GESTION DES COMMANDES
        public static string ColonneCoefficientTraitement = "OUI";
        public static string ColonneTypeCoefficientTraitement = "OUI";
        public static string ColonneTotalCalculCoefficientApresTraitement = "OUI";
        public static string ColonneTotalCalculCoefficientAvantTraitement = "OUI";
        #endregion

        /// <summary>
        /// Filled by ZaltariaLicence.CheckAccess when the stored licence has a non-null email, and
        /// copied into every update command that CreateLicenceCommand builds.
        /// </summary>
        public static string EmailAddress = "";
        public static bool HasEmail = false;
        /// <summary>
        /// No initializer, so it holds the PackType enum's zero value until ChangeAccess assigns
        /// the licence's pack.
        /// </summary>
        public static PackType UserPack;

        /// <summary>
        /// All start false. CheckAccess sets the first seven flags from the licence in both
        /// directions but only ever raises ACCES_Fusion, ACCES_FicheCout, ACCES_FicheProd and
        /// ACCES_Import, while ChangeAccess and the Activate methods grant individual flags.
        /// </summary>
        public static bool ACCES_CommandesSites = false;
        public static bool ACCES_ExportExcelFichesComposants = false;
        public static bool ACCES_Tracabilite = false;
        public static bool ACCES_ImpFichesProdEtFabric = false;
        public static bool ACCES_ScoreNutritionnel = false;
        public static bool ACCES_GestionNonFood = false;
        public static bool ACCES_ProductionEtPicking = false;
        public static bool ACCES_FacturationAnnexes = false;
        public static bool ACCES_Fusion = false;
        public static bool ACCES_FicheCout = false;
        public static bool ACCES_FicheProd = false;
        public static bool ACCES_Import = false;
        //------------ VARIABLES POUR CONTROLE RESTRICION ----------------
        public static int MaxRecipes = 20;
        public static int UserRecipes = 0;
        public static int NumberOfDays = 0;
    }
}
