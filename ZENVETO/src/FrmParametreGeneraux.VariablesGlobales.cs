/*
 * Copies the general settings held in a parameter model into the static GlobalVar fields, which
 * other code reads through GlobalVar rather than through the model, and releases the form's
 * designer components on disposal. UpdateGlobalVars writes one global per model property, in
 * order, so any form reading GlobalVar after the call sees the new values.
 */
using System;
using System.Windows.Forms;
using TorviZa;

namespace ZENVETO
{
    public partial class FrmParametreGeneraux : Form
    {
        /// <summary>
        /// Assigns each global from the matching model property with no validation or defaults,
        /// except for the two nullable flags at the end and the decimal conversion of the default
        /// ingredient price. A null model throws a NullReferenceException on the first assignment,
        /// before any global is changed.
        /// </summary>
        private void UpdateGlobalVars(TorviZa.Models.ParamGenModel parametresGeneraux)
        {
            // The global and model property names differ here, so a search for one name will not
            // find the other side of the mapping.
            GlobalVar.InclureLogistiqueDansCost = parametresGeneraux.InclureLogitiqueDansCost;
            GlobalVar.FormatNombreGeneral = parametresGeneraux.FormatNombreGeneral;
            GlobalVar.FormatPourcentageGeneral = parametresGeneraux.FormatPourcentageGeneral;
            GlobalVar.FormatFicheDeProductionQuantite = parametresGeneraux.FormatFicheDeProductionQuantite;
            GlobalVar.FormatFicheDeProductionPrixUnitaire = parametresGeneraux.FormatFicheDeProductionPrixUnitaire;
            GlobalVar.FormatFicheDeProductionPrixTotalLigne = parametresGeneraux.FormatFicheDeProductionPrixTotalLigne;
            GlobalVar.FormatFicheDeProductionPourcent = parametresGeneraux.FormatFicheDeProductionPourcent;
            GlobalVar.FormatEtiquetteComposistionPourCent = parametresGeneraux.FormatEtiquetteComposistionPourCent;
            GlobalVar.FormatNombreGrilleTotauxPourCentQuantite = parametresGeneraux.FormatNombreGrilleTotauxPourCentQuantite;
            GlobalVar.FormatNombreGrilleTotauxPourCentPrix = parametresGeneraux.FormatNombreGrilleTotauxPourCentPrix;
            GlobalVar.FormatNombrePrixFicheComposant = parametresGeneraux.FormatNombrePrixFicheComposant;
            GlobalVar.FormatFicheDeProductionPrixBrutVente = parametresGeneraux.FormatFicheDeProductionPrixBrutVente;
            GlobalVar.FormatImpressionPourcentageFicheFabrication = parametresGeneraux.FormatImpressionPourcentageFicheFabrication;
            GlobalVar.FormatPourCentageLegendeGraphique = parametresGeneraux.FormatPourCentageLegendeGraphique;
            GlobalVar.BaseGraphiqueCost = parametresGeneraux.BaseGraphiqueCost;
            // The next four globals carry a "Composants" suffix that the model properties lack;
            // they pair by position, an Id then a Nom for the supplier and then for the brand.
            GlobalVar.IdFourinsseurDefaultFichesTechniqueComposants = parametresGeneraux.IdFourinsseurDefaultFichesTechnique;
            GlobalVar.NomFourinsseurDefaultFichesTechniqueComposants = parametresGeneraux.NomFourinsseurDefaultFichesTechnique;
            GlobalVar.IdMarqueDefaultFichesTechniqueComposants = parametresGeneraux.IdMarqueDefaultFichesTechnique;
            GlobalVar.NomMarqueDefaultFichesTechniqueComposants = parametresGeneraux.NomMarqueDefaultFichesTechnique;
            // The model's EAN-13 industry code is stored under the shorter global name
            // CodeIndustry.
            GlobalVar.CodeIndustry = parametresGeneraux.CodeIndustryEan13;
            GlobalVar.DefaultNombreJoursDLC = parametresGeneraux.DefaultNombreJoursDlc;
            GlobalVar.IdMarqueDefaultIngredients = parametresGeneraux.IdMarqueDefaultIngredients;
            GlobalVar.NomMarqueDefaultIngredients = parametresGeneraux.NomMarqueDefaultIngredients;
            GlobalVar.IdFournisseurDefaultIngredients = parametresGeneraux.IdFournisseurDefaultIngredients;
            GlobalVar.NomFournisseurDefaultIngredients = parametresGeneraux.NomFournisseurDefaultIngredients;
            // Only this price goes through Convert.ToDecimal. If Convert cannot turn the value
            // into a decimal, the exception stops the method here, leaving the globals above
            // already updated and those below still holding their old values.
            GlobalVar.PrixFinalIngredientDefault = Convert.ToDecimal(parametresGeneraux.PrixFinalIngredientDefault);
            GlobalVar.IdApprobateurDefaultFicheTechnique = parametresGeneraux.IdApprobateurDefaultFicheTechnique;
            GlobalVar.IdCreateurDefaultFicheTechnique = parametresGeneraux.IdCreateurDefaultFicheTechnique;
            GlobalVar.IdDefautLieuStockage = parametresGeneraux.IdDefautLieuStockage;
            // The model's default component family id feeds the global named for technical-sheet
            // components, unlike the other default ids, which keep their names.
            GlobalVar.IdFamilleDefaultFichesTechniqueComposants = parametresGeneraux.IdDefautFamilleComposant;
            GlobalVar.IdDefautEtiquetteFicheTechnique = parametresGeneraux.IdDefautEtiquetteFicheTechnique;
            GlobalVar.IdDefautGroupe = parametresGeneraux.IdDefautGroupe;
            GlobalVar.DefautActifFicheTechnique = parametresGeneraux.DefautActifFicheTechnique;
            GlobalVar.DefautAutorisationCommande = parametresGeneraux.DefautAutorisationCommande;
            GlobalVar.CoeficentMultiplieDivisePoidArrondiInferieur = parametresGeneraux.CoeficentMultiplieDivisePoidArrondiInferieur;
            GlobalVar.ImpressionDocumentsGestionInterneCommandeLandscape = parametresGeneraux.ImpressionDocumentsGestionInterneCommandeLandscape;
            GlobalVar.ImportValeurNutritionelComposants = parametresGeneraux.ImportValeurNutritionelComposants;
            GlobalVar.IngredientsPourcentageEtiquettes = parametresGeneraux.IngredientsPourcentageEtiquettes;
            GlobalVar.IngredientsPourcentageQuantite = parametresGeneraux.IngredientsPourcentageQuantite;
            GlobalVar.IngredientsPourcentagePrix = parametresGeneraux.IngredientsPourcentagePrix;
            GlobalVar.IngredientsEtiquette = parametresGeneraux.IngredientsEtiquette;
            GlobalVar.IngredientsFicheTechniqueComposee = parametresGeneraux.IngredientsFicheTechniqueComposee;
            GlobalVar.IngredientsFood = parametresGeneraux.IngredientsFood;
            GlobalVar.IngredientsDeco = parametresGeneraux.IngredientsDeco;
            GlobalVar.PourcentagePerteStatistiquePourMiseEnCouleur = parametresGeneraux.PourcentagePerteStatistiquePourMiseEnCouleur;
            GlobalVar.EmballagePourcentageEtiquettes = parametresGeneraux.EmballagePourcentageEtiquettes;
            GlobalVar.EmballagePourcentageQuantite = parametresGeneraux.EmballagePourcentageQuantite;
            GlobalVar.EmballagePourcentagePrix = parametresGeneraux.EmballagePourcentagePrix;
            GlobalVar.EmballageEtiquette = parametresGeneraux.EmballageEtiquette;
            GlobalVar.EmballageFicheTechniqueComposee = parametresGeneraux.EmballageFicheTechniqueComposee;
            GlobalVar.EmballageFood = parametresGeneraux.EmballageFood;
            GlobalVar.EmballageDeco = parametresGeneraux.EmballageDeco;
            GlobalVar.ColonneCoefficientTraitement = parametresGeneraux.ColonneCoefficientTraitement;
            GlobalVar.ColonneTypeCoefficientTraitement = parametresGeneraux.ColonneTypeCoefficientTraitement;
            GlobalVar.IngredientsMiniRemarque = parametresGeneraux.IngredientsMiniRemarque;
            GlobalVar.ColonneTotalCalculCoefficientAvantTraitement = parametresGeneraux.ColonneTotalCalculCoefficientAvantTraitement;
            GlobalVar.ColonneTotalCalculCoefficientApresTraitement = parametresGeneraux.ColonneTotalCalculCoefficientApresTraitement;
            GlobalVar.IngredientsFournisseur = parametresGeneraux.IngredientsFournisseur;
            GlobalVar.IngredientsMarque = parametresGeneraux.IngredientsMarque;
            GlobalVar.IngredientsPrixUnitaire = parametresGeneraux.IngredientsPrixUnitaire;
            // The flag is nullable, and HasValue short-circuits before the conversion, so a
            // missing value becomes false. For example, null gives false, true gives true and
            // false gives false.
            GlobalVar.AutorisationShopChangeDatePerteInventaire = parametresGeneraux.AutorisationShopChangeDatePerteInventaire.HasValue && Convert.ToBoolean(parametresGeneraux.AutorisationShopChangeDatePerteInventaire);
            GlobalVar.CoeficientCoutProduction = parametresGeneraux.CoeficientCoutProduction;
            // Same null-to-false rule as the inventory-loss date flag above, here for allowing a
            // shop to change site.
            GlobalVar.AutorisationShopChangeDeSite = parametresGeneraux.AutorisationShopChangeDeSite.HasValue && Convert.ToBoolean(parametresGeneraux.AutorisationShopChangeDeSite);
        }

        /// <summary>
        /// Dispose pattern for the form: disposing is true for an explicit Dispose call and false
        /// when the finalizer runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, because during
            // finalization they may already have been collected. The null check covers a form
            // whose designer created no component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the Form base class can release its window handle and
            // controls; leaving it out would leak those resources.
            base.Dispose(disposing);
        }
    }
}
