/*
 * Applies bulk edits from list models to stored recipes and ingredients, then copies the changed
 * values into the recipe detail rows that reference them. Each update method loads the matching
 * entities by the ids in the input list, overwrites their fields in a loop, and calls SaveChanges
 * once at the end. Detail rows are fetched in one query and grouped into a dictionary keyed by
 * DetftiIdComposant, so each recipe or ingredient finds the rows that use it without another
 * query. Ingredients also pass their IsBio flag to the parameters service when at least one detail
 * row uses them.
 */
using Infrastructure.Interfaces;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using TorviZa.Helpers;
using TorviZa.Extensions;

namespace TorviZa.Services
{
    /// <summary>
    /// Holds no state beyond its injected repositories and service, so each update call works only
    /// on the list it is given.
    /// </summary>
    public class MassEditService : IMassEditService
    {
        private readonly ITorteVanRepository _recipesRepository;
        private readonly IDetailFicheTechniqueIngredientsRepository _detailIngredientRepository;
        private readonly IComposantRepository _ingredientsRepository;
        /// <summary>
        /// Receives the IsBio flag of every edited ingredient that appears in at least one recipe
        /// detail row.
        /// </summary>
        private readonly IDetailFTParametresService _detailFTParametresService;

        public MassEditService(
            ITorteVanRepository recipesRepository,
            IComposantRepository ingredientsRepository,
            IDetailFicheTechniqueIngredientsRepository detailIngredientRepository,
            IDetailFTParametresService detailFTParametresService)
        {
            _recipesRepository = recipesRepository;
            _ingredientsRepository = ingredientsRepository;
            _detailIngredientRepository = detailIngredientRepository;
            _detailFTParametresService = detailFTParametresService;
        }

        public void UpdateRecipes(List<ComponentsListFicheTechniqueModel> updatedRecipes)
        {
            // Only recipes found by id are edited; ids in the input list with no stored recipe are
            // skipped without error.
            var recipes = _recipesRepository.GetByIds(updatedRecipes.Select(f => f.Id).ToList()).ToList();
            // GroupBy before ToDictionary keeps one key per component id, so several detail rows
            // for the same sub-recipe end up in one list instead of causing a duplicate-key
            // exception.
            var detailIngredients =
                _detailIngredientRepository.GetSubRecipesByComposantsIds(updatedRecipes.Select(f => f.Id).ToList())
                                           .GroupBy(c => c.DetftiIdComposant)
                                           .ToDictionary(f => f.Key, f => f.ToList());
            foreach (var recipe in recipes)
            {
                // If the input list holds the same id twice, FirstOrDefault picks the first entry
                // and the later one is ignored.
                var updatedRecipe = updatedRecipes.FirstOrDefault(f => f.Id == recipe.FitId);
                recipe.FitNom = updatedRecipe.Nom;
                recipe.FitNomCommercial = updatedRecipe.NomCommercial;
                recipe.FitIdGroupe = updatedRecipe.GroupeId;
                recipe.FitNumeroPlu = updatedRecipe.NumeroArticle;
                // This new value is the one tested further down when deciding whether detail rows
                // are renamed.
                recipe.FitComposant = updatedRecipe.SousRecette;
                recipe.FitIdLieuStockage = updatedRecipe.StockageId;
                recipe.FitTemperatureStockage = updatedRecipe.TemperatureStockage;
                recipe.FitRemarque = updatedRecipe.Remarque;
                recipe.FitFusionRecettes = FusionRecetteHelper.Normalize(updatedRecipe.Fusion);
                recipe.FitFormatEtiquette = updatedRecipe.FormatEtiquetteId;
                // The revision date is set to the local time of this call for every recipe in the
                // batch, whether or not any field changed.
                recipe.FitDateRevision = DateTime.Now;
                recipe.FitIdApprobateur = updatedRecipe.ApprobateurId;
                recipe.FitIdCreateur = updatedRecipe.CreateurId;
                recipe.FitDlc = updatedRecipe.Dlc;
                recipe.FitCodeEan = updatedRecipe.Ean;
                recipe.FitPrixFinalBrut = updatedRecipe.PrixFinalBrut;
                recipe.FitUnite = updatedRecipe.Unite;
                recipe.FitPrixTotalLogistique = updatedRecipe.PrixLogistique;
                recipe.FitPrixVenteFinal = updatedRecipe.PrixVente;
                recipe.FitChaineAllergenes = updatedRecipe.ChaineAllergenes;
                recipe.FitCoeficientReductionPoids = updatedRecipe.CoefficientReductionPoids;
                recipe.FitPoidsArrondiInferieur = updatedRecipe.PoidsArrondiInferieur;
                recipe.FitFicheActive = updatedRecipe.FicheActive;
                recipe.FitOrdreDansGroupe = updatedRecipe.OrdreGroupe;
                recipe.FitCommandeSiteAutorisee = updatedRecipe.CommandeSite;
                recipe.FitImpressionEtiquette = updatedRecipe.Impression;
                recipe.FitIdConteneur = updatedRecipe.ConteneurId;
                recipe.FitNombrePortions = updatedRecipe.NombrePortion;
                recipe.FitTypeAliment = updatedRecipe.TypeAliment;
                recipe.FitVnEnergieKj = updatedRecipe.EnergieKj;
                recipe.FitVnEnergieKcal = updatedRecipe.EnergieKCal;
                recipe.FitVnMatieresGrasses = updatedRecipe.MatieresGrasses;
                recipe.FitVnMgAcidesGrasSature = updatedRecipe.AcidesGrasSature;
                recipe.FitVnGlucide = updatedRecipe.Glucides;
                recipe.FitVnGlucideSucre = updatedRecipe.Sucres;
                recipe.FitVnFibresAlimentaires = updatedRecipe.FibresAlimentaires;
                recipe.FitVnProteines = updatedRecipe.Proteines;
                recipe.FitVnSel = updatedRecipe.Sel;
                recipe.FitImportValeurNutritionelComposants = updatedRecipe.ImportValeursNutritionnelles;
                recipe.FitCoefficientTraitement = updatedRecipe.CoefficientTraitement;
                recipe.FitTypeCoefficient = updatedRecipe.TypeCoefficientId;
                recipe.FitStock = updatedRecipe.Stock;
                recipe.FitCoeficientPrixVente = updatedRecipe.CoefficientPrixVente;
                // Convert.ToByte narrows each logo id to a byte; a value outside 0 to 255 throws
                // an OverflowException, which stops the loop before SaveChanges, so none of the
                // batch is saved.
                recipe.FitLogo0 = Convert.ToByte(updatedRecipe.LogoUnId);
                recipe.FitLogo1 = Convert.ToByte(updatedRecipe.LogoDeuxId);
                recipe.FitLogo2 = Convert.ToByte(updatedRecipe.LogoTroisId);
                recipe.FitLogo3 = Convert.ToByte(updatedRecipe.LogoQuatreId);
                recipe.FitLogo4 = Convert.ToByte(updatedRecipe.LogoCinqId);
                // The eight logistic texts fill the fields in the order 00, 01, 02, 03, 10, 11,
                // 20, 21; for example TexteLogistique05 lands in FitTexteTexte10 and
                // TexteLogistique08 in FitTexteTexte21.
                recipe.FitTexteTexte00  = updatedRecipe.TexteLogistique01;
                recipe.FitTexteTexte01 =  updatedRecipe.TexteLogistique02;
                recipe.FitTexteTexte02 =  updatedRecipe.TexteLogistique03;
                recipe.FitTexteTexte03 =  updatedRecipe.TexteLogistique04;
                recipe.FitTexteTexte10 =  updatedRecipe.TexteLogistique05;
                recipe.FitTexteTexte11 =  updatedRecipe.TexteLogistique06;
                recipe.FitTexteTexte20 =  updatedRecipe.TexteLogistique07;
                recipe.FitTexteTexte21 =  updatedRecipe.TexteLogistique08;
                recipe.FitTypeDateLimite = updatedRecipe.TypeDateLimite;
                recipe.FitIsBio = updatedRecipe.IsBio;

                // Detail rows are only touched when the recipe is flagged "OUI" as a sub-recipe
                // and at least one detail row references it; the ContainsKey check avoids a
                // KeyNotFoundException for recipes no other recipe uses.
                if(recipe.FitComposant == "OUI" && detailIngredients.ContainsKey(recipe.FitId))
                {
                    foreach(var detailIngredient in detailIngredients[recipe.FitId])
                    {
                        // Only the name, sub-recipe flag and remark are mirrored into the rows
                        // that use this recipe; the other edited fields stay on the recipe itself.
                        detailIngredient.DetftiNom = updatedRecipe.Nom;
                        detailIngredient.DetftiFtcomposee = updatedRecipe.SousRecette;
                        detailIngredient.DetftiMiniRemarque = updatedRecipe.Remarque;
                    }
                }
            }

            // A single save after the loop writes every edited recipe together.
            _recipesRepository.SaveChanges();
        }

        public void UpdateIngredients(List<ComponentsListIngredientModel> updatedIngredients)
        {
            // Detail rows are queried with the ids of the ingredients actually found, so unknown
            // input ids never reach the second query.
            var ingredients = _ingredientsRepository.GetByIds(updatedIngredients.Select(c => c.Id).ToList()).ToList();
            var detailIngredients = _detailIngredientRepository.GetIngredientsByComposantsIds(ingredients.Select(c => c.CompId).ToList())
                                                               .ToList()
                                                               .GroupBy(c => c.DetftiIdComposant)
                                                               .ToDictionary(f => f.Key, f => f.ToList());


            foreach (var ingredient in ingredients)
            {
                // The first match wins when an id appears more than once in the input.
                var updatedIngredient = updatedIngredients.FirstOrDefault(i => i.Id == ingredient.CompId);

                ingredient.CompNom = updatedIngredient.Nom;
                ingredient.CompIdFamille = updatedIngredient.FamilleId;
                ingredient.CompIdMarque = updatedIngredient.MarqueId;
                ingredient.CompIdFournisseur = updatedIngredient.FournisseurId;
                ingredient.CompFood = updatedIngredient.Aliment;
                ingredient.CompCoefficientTraitement = updatedIngredient.Coefficient;
                ingredient.CompRemarque = updatedIngredient.Remarque;
                ingredient.CompReferenceFournisseur = updatedIngredient.ReferenceFournisseur;
                ingredient.CompUniteMesureEntree = updatedIngredient.UniteMesureEntre;
                ingredient.CompUniteMesureSortie = updatedIngredient.UniteMesureSortie;
                ingredient.CompQuantiteCalcul = updatedIngredient.QuantiteCalcul;
                ingredient.CompPrixUnitaire = updatedIngredient.PrixUnitaire;
                ingredient.CompVariation = updatedIngredient.Remise;
                ingredient.CompPrixBrut = updatedIngredient.PrixBrut;
                ingredient.CompPrixFinal = updatedIngredient.PrixFinal;
                ingredient.CompComposition = updatedIngredient.Composition;
                ingredient.CompUnique = updatedIngredient.Unique;
                // Nutrition values go through OrZero here and again in UpdateIngredientsInRecipes,
                // so the ingredient and its copies in recipes get the same numbers.
                ingredient.CompVnEnergieKcal = updatedIngredient.EnergieKCal.OrZero();
                ingredient.CompVnEnergieKj = updatedIngredient.EnergieKj.OrZero();
                ingredient.CompVnMatieresGrasses = updatedIngredient.MatieresGrasses.OrZero();
                ingredient.CompVnMgAcidesGrasSature = updatedIngredient.AcidesGrasSatures.OrZero();
                ingredient.CompVnGlucide = updatedIngredient.Glucides.OrZero();
                ingredient.CompVnGlucideSucre = updatedIngredient.GlucideSucre.OrZero();
                ingredient.CompVnProteines = updatedIngredient.Proteines.OrZero();
                ingredient.CompVnSel = updatedIngredient.Sel.OrZero();
                ingredient.CompChkCalculAutomatiqueVn = updatedIngredient.CalculAutomatique;
                ingredient.CompTypeCoefficient= updatedIngredient.TypeCoefficientId;
                ingredient.CompDateUpdateFiche = updatedIngredient.DateUpdateFiche;
                ingredient.CompDateUpdatePrix = updatedIngredient.UpdatePrix;
                ingredient.CompIsBio = updatedIngredient.IsBio;

                // Ingredients used by no recipe skip both the detail-row copy and the IsBio call
                // to the parameters service.
                if (detailIngredients.ContainsKey(ingredient.CompId))
                {
                    var ingredientRecipes = detailIngredients[ingredient.CompId];
                    UpdateIngredientsInRecipes(updatedIngredient, ingredientRecipes);
                    // updatedIngredient.Id equals ingredient.CompId by the match above, so the
                    // flag goes to the same ingredient whose rows were just updated.
                    _detailFTParametresService.UpdateIsBio(updatedIngredient.Id, updatedIngredient.IsBio);
                }
            }
            // One save after the loop covers all edited ingredients.
            _ingredientsRepository.SaveChanges();
        }

        /// <summary>
        /// Copies the recipe-facing subset of an ingredient's fields onto each given detail row and
        /// saves nothing itself, so a caller must save afterwards; units, raw prices, dates and
        /// references are not copied, and PrixFinal is the only price carried over.
        /// </summary>
        public void UpdateIngredientsInRecipes(ComponentsListIngredientModel ingredient, List<DetailFtingredients> detailIngredients)
        {
            foreach (var detailIngredient in detailIngredients)
            {
                detailIngredient.DetftiNom = ingredient.Nom;
                detailIngredient.DetftiIdMarque = ingredient.MarqueId;
                detailIngredient.DetftiIdFournisseur = ingredient.FournisseurId;
                detailIngredient.DetftiFood = ingredient.Aliment;
                detailIngredient.DetftiCoefficientTraitement = ingredient.Coefficient;
                // Remark and composition land under other names in the detail row: Remarque
                // becomes DetftiMiniRemarque and Composition becomes DetftiDetailComposant.
                detailIngredient.DetftiMiniRemarque = ingredient.Remarque;
                detailIngredient.DetftiDetailComposant = ingredient.Composition;
                detailIngredient.DetftiVnEnergieKcal = ingredient.EnergieKCal.OrZero();
                detailIngredient.DetftiVnEnergieKj = ingredient.EnergieKj.OrZero();
                detailIngredient.DetftiVnMatieresGrasses = ingredient.MatieresGrasses.OrZero();
                detailIngredient.DetftiVnMgAcidesGrasSature = ingredient.AcidesGrasSatures.OrZero();
                detailIngredient.DetftiVnGlucide = ingredient.Glucides.OrZero();
                detailIngredient.DetftiVnGlucideSucre = ingredient.GlucideSucre.OrZero();
                detailIngredient.DetftiVnProteines = ingredient.Proteines.OrZero();
                detailIngredient.DetftiVnSel = ingredient.Sel.OrZero();
                detailIngredient.DetftiPrixFinal = ingredient.PrixFinal;
                detailIngredient.DetftiIsBio = ingredient.IsBio;
            }
        }
    }
}
