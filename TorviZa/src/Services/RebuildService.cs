/*
 * Recomputes the stored data on recipe sheets (TorteVanAdmin) after their ingredients, components
 * or logistics change: quantity percentages, label, allergen string, ingredient price total,
 * nutrition values, final gross price and logistic totals. Each entry point first collects the
 * affected recipes, then orders them so that a recipe used as a composite ("OUI") ingredient is
 * rebuilt before the recipes that contain it. GetAllRecipesUsingIngredient does this by walking
 * levels upward, and OrderByDependencyLevel does it by relaxing levels over a parent-to-children
 * map. RebuildRecipes and RebuildRecipesLogistic then bulk-load detail rows, process the recipes
 * in that order and copy each rebuilt composite's values into the loaded rows that reference it,
 * so later parents in the same pass read fresh values. Each public rebuild ends with one
 * SaveChanges on the recipe repository.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class RebuildService : IRebuildService
{
    private readonly IDetailFicheTechniqueIngredientsRepository _detailIngredientRepository;
    private readonly IDetailFTParametresRepository _detailFTParametresRepository;
    private readonly IDetailFTLogisticRepository _detailLogistiqueRepository;
    private readonly ITorteVanRepository _fichesRepository;
    private readonly IAllergenService _allergenService;
    private readonly IValeurNutritionnelleService _valeurNutritionnelleService;
    private readonly IEtiquetteLabelService _etiquetteLabelService;
    private readonly IComposantService _composantService;
    /// <summary>
    /// Read from the static ZenvetoAutoMapper.mapper in the constructor rather than injected; it is
    /// used only to turn preloaded sub-recipes into FicheTechnique objects for label generation.
    /// </summary>
    private readonly Mapper _mapper;

    public RebuildService(
        IDetailFicheTechniqueIngredientsRepository detailIngredientRepository,
        IDetailFTParametresRepository detailFTParametresRepository,
        IDetailFTLogisticRepository detailLogistiqueRepository,
        ITorteVanRepository fichesRepository,
        IAllergenService allergenService,
        IValeurNutritionnelleService valeurNutritionnelleService,
        IEtiquetteLabelService etiquetteLabelService,
        IComposantService composantService)
    {
        _detailIngredientRepository = detailIngredientRepository;
        _detailLogistiqueRepository = detailLogistiqueRepository;
        _detailFTParametresRepository = detailFTParametresRepository;
        _fichesRepository = fichesRepository;
        _allergenService = allergenService;
        _valeurNutritionnelleService = valeurNutritionnelleService;
        _etiquetteLabelService = etiquetteLabelService;
        _composantService = composantService;
        _mapper = ZenvetoAutoMapper.mapper;
    }

    /// <summary>
    /// Rebuilds every recipe containing the ingredient directly or through nested sub-recipes,
    /// lowest level first, then saves once. isSubRecipe is passed unchanged to the repository
    /// lookup that finds the rows using the ingredient.
    /// </summary>
    public void RebuildIngredient(int ingredientId, string isSubRecipe)
    {
        var dfis = _detailIngredientRepository.GetIngredientIncludeFicheTechnique(ingredientId, isSubRecipe);
        var recipesToRebuild = GetAllRecipesUsingIngredient(dfis);

        RebuildRecipes(recipesToRebuild);

        _fichesRepository.SaveChanges();
    }

    /// <summary>
    /// Each id runs a full RebuildIngredient with its own SaveChanges, so a recipe reached from
    /// several ids is rebuilt once per id.
    /// </summary>
    public void RebuildIngredients(List<int> ingredientsId, string isSubRecipe)
    {
        foreach (var id in ingredientsId)
        {
            RebuildIngredient(id, isSubRecipe);
        }
    }

    /// <summary>
    /// Level 0 holds the recipes of the given rows; each pass asks the repository for rows keyed by
    /// the previous level's recipe ids and takes their recipes as the next level. Example:
    /// ingredient X in A, A in B, A and B both in C: A=0, B=1, C first gets 1 via A then 2 via B,
    /// so C is returned after B.
    /// </summary>
    public IEnumerable<TorteVanAdmin> GetAllRecipesUsingIngredient(IEnumerable<DetailFtingredients> ingredients)
    {
        // Utiliser un dictionnaire pour suivre le niveau maximum de chaque recette
        var recipeLevels = new Dictionary<int, (int level, TorteVanAdmin recipe)>();
        var initialRecipes = new List<TorteVanAdmin>();

        // Initialiser les recettes directes (niveau 0)
        foreach (var ingredient in ingredients)
        {
            // Rows without a loaded recipe are skipped; a recipe met twice keeps one dictionary
            // entry but is queued twice, so its id can repeat in the next query.
            if (ingredient.TorteVanAdmin != null)
            {
                var recipeId = ingredient.TorteVanAdmin.FitId;
                recipeLevels[recipeId] = (0, ingredient.TorteVanAdmin);
                initialRecipes.Add(ingredient.TorteVanAdmin);
            }
        }

        // Traiter les sous-recettes avec leurs niveaux
        var currentLevel = 0;
        // The pass count is bounded by the number of recipes found so far, so a cycle of
        // sub-recipes, which would keep raising levels, cannot loop forever; the loop also ends
        // when a pass finds nothing new or deeper.
        while (initialRecipes.Any() && currentLevel < recipeLevels.Count)
        {
            currentLevel++;
            var recipeIds = initialRecipes.Select(r => r.FitId).ToList();
            var compositeIngredients = _detailIngredientRepository.GetSubRecipesIncludeFicheTechnique(recipeIds);
            var compositeRecipes = new List<TorteVanAdmin>();

            foreach (var ingredient in compositeIngredients)
            {
                var recipe = ingredient.TorteVanAdmin;
                if (recipe != null)
                {
                    // Ne mettre à jour que si cette recette n'a pas encore été ajoutée
                    // ou si on trouve un chemin plus profond (niveau plus élevé)
                    if (!recipeLevels.ContainsKey(recipe.FitId) ||
                        recipeLevels[recipe.FitId].level < currentLevel)
                    {
                        // Re-queuing a recipe found at a deeper level pushes its own parents
                        // deeper on the next pass as well.
                        recipeLevels[recipe.FitId] = (currentLevel, recipe);
                        compositeRecipes.Add(recipe);
                    }
                }
            }

            initialRecipes = compositeRecipes;
        }

        // Récupérer toutes les recettes uniques triées par niveau
        return recipeLevels.Values
            .OrderBy(x => x.level)
            .Select(x => x.recipe)
            .ToList();
    }

    /// <summary>
    /// Relies on the order received to put sub-recipes first. Ingredient rows, parameters and
    /// sub-recipe data are loaded up front in bulk and grouped by recipe id; the callback runs
    /// after each recipe, including those with no ingredient rows, which are otherwise left
    /// unchanged.
    /// </summary>
    private void RebuildRecipes(IEnumerable<TorteVanAdmin> recipes, Action<TorteVanAdmin>? onRecipeRebuilt = null)
    {
        // recipeIds is a lazy query reused by both loads below, so recipes is enumerated again for
        // each.
        var recipeIds = recipes.Select(f => f.FitId);

        // 1. Load all ingredients for recipes
        var allIngredients = _detailIngredientRepository.GetIngredientsByFicheTechniqueIds(recipeIds).ToList();
        var ingredientsByRecipe = allIngredients
            .GroupBy(x => x.DetftiIdFicheTchnique)
            .ToDictionary(x => x.Key, x => x.ToList());

        // 2. Load all parameters for recipes
        var allParametres = _detailFTParametresRepository.GetAllByFitIds(recipeIds);
        // Each value is the IGrouping itself, passed on as one recipe's parameter sequence; a
        // recipe without parameter rows gets null from the TryGetValue below.
        var parametresByRecipe = allParametres
            .GroupBy(x => x.FitId)
            .ToDictionary(x => x.Key, x => x);

        // 3. Collect and preload sub-recipes
        var compositeIngredientIds = allIngredients
            .Where(ingredient => ingredient.DetftiFtcomposee == "OUI")
            .Select(ingredient => ingredient.DetftiIdComposant);

        // The composite ids are not deduplicated, and both GetByIds and the ingredient load below
        // enumerate the same lazy query.
        var sousRecettes = _fichesRepository.GetByIds(compositeIngredientIds)
            .ToDictionary(x => x.FitId, x => _mapper.Map<FicheTechnique>(x));
        
        // These sub-recipe rows decide in ToutesSousRecettesResolues whether a label can be
        // generated, and are also patched by UpdateSubRecipesInIngredients.
        var sousRecettesIngredients = _detailIngredientRepository.GetIngredientsByFicheTechniqueIds(compositeIngredientIds)
            .GroupBy(x => x.DetftiIdFicheTchnique)
            .ToDictionary(x => x.Key, x => x.ToList());

        foreach (var recipe in recipes)
        {
            if (ingredientsByRecipe.TryGetValue(recipe.FitId, out var ingredients))
            {
                // Récupérer les paramètres pour cette recette
                parametresByRecipe.TryGetValue(recipe.FitId, out var parametres);

                this.RebuildRecipe(recipe, ingredients, parametres, sousRecettes, sousRecettesIngredients);
                // Must follow RebuildRecipe: it copies this recipe's freshly computed nutrition,
                // label and FitPrixFinalBrut into every loaded row using it as a composite, which
                // later recipes in this loop then read.
                this.UpdateSubRecipesInIngredients(recipe, ingredientsByRecipe, sousRecettesIngredients);
            }

            onRecipeRebuilt?.Invoke(recipe);
        }
    }

    /// <summary>
    /// Component prices are rebuilt first, then every recipe is ordered by sub-recipe depth, base
    /// ingredient prices are refreshed from the components, recipes are rebuilt, and a single save
    /// follows.
    /// </summary>
    public void RebuildAll(Action<TorteVanAdmin>? onRecipeRebuilt = null)
    {
        // Runs first so the CompPrixFinal values read by RefreshIngredientPrices are current.
        _composantService.RebuildAllPrices();

        var allRecipes = _fichesRepository.GetAll().ToList();

        var dependencyMap = this.BuildIngredientDependencyMap(allRecipes);
        var orderedRecipes = this.OrderByDependencyLevel(allRecipes, dependencyMap);

        // Done before RebuildRecipes, whose price total sums quantity × DetftiPrixFinal.
        this.RefreshIngredientPrices(orderedRecipes.Select(r => r.FitId));

        RebuildRecipes(orderedRecipes, onRecipeRebuilt);

        _fichesRepository.SaveChanges();
    }

    /// <summary>
    /// Aligne le prix final des ingrédients de base (non composés) sur le prix final courant
    /// de leur composant, pour que les recettes reflètent l'état actuel des composants de base.
    /// </summary>
    private void RefreshIngredientPrices(IEnumerable<int> recipeIds)
    {
        var ingredients = _detailIngredientRepository.GetIngredientsByFicheTechniqueIds(recipeIds).ToList();
        var composantIds = ingredients
            .Where(i => i.DetftiFtcomposee == "NON")
            .Select(i => i.DetftiIdComposant)
            .Distinct()
            .ToList();

        // With no base ingredients there is nothing to refresh and the component lookup is
        // skipped.
        if (!composantIds.Any()) return;

        var prixParComposant = _composantService.GetByIds(composantIds).ToDictionary(c => c.CompId, c => c.CompPrixFinal);
        foreach (var ingredient in ingredients.Where(i => i.DetftiFtcomposee == "NON"))
        {
            // Rows whose component is not returned keep their stored price.
            if (prixParComposant.TryGetValue(ingredient.DetftiIdComposant, out var prix))
                ingredient.DetftiPrixFinal = prix;
        }
    }

    /// <summary>
    /// Same ordering as RebuildAll, but the dependency map comes from logistic rows and only
    /// logistic totals and unit prices are recomputed.
    /// </summary>
    public void RebuildAllLogistic(Action<TorteVanAdmin>? onRecipeRebuilt = null)
    {
        var allRecipes = _fichesRepository.GetAll().ToList();

        // Construire le graphe de dépendances logistique
        var dependencyMap = this.BuildLogisticDependencyMap(allRecipes);

        // Ordonner les recettes par niveau de dépendance
        var orderedRecipes = this.OrderByDependencyLevel(allRecipes, dependencyMap);

        // Reconstruire les recettes dans le bon ordre
        RebuildRecipesLogistic(orderedRecipes, onRecipeRebuilt);

        _fichesRepository.SaveChanges();
    }

    /// <summary>
    /// Maps each recipe id to the component ids of its composite ("OUI") rows; recipes without such
    /// rows have no entry. A sub-recipe used twice is listed twice, which changes nothing in the
    /// ordering.
    /// </summary>
    private Dictionary<int, List<int>> BuildIngredientDependencyMap(List<TorteVanAdmin> recipes)
    {
        var recipeIds = recipes.Select(r => r.FitId).ToList();
        var allIngredients = _detailIngredientRepository.GetIngredientsByFicheTechniqueIds(recipeIds)
            .Where(ingredient => ingredient.DetftiFtcomposee == "OUI");

        return allIngredients.GroupBy(ingredient => ingredient.DetftiIdFicheTchnique)
            .ToDictionary(g => g.Key, g => g.Select(ingredient => ingredient.DetftiIdComposant).ToList());
    }

    /// <summary>
    /// Same shape as BuildIngredientDependencyMap, built from logistic rows flagged "OUI".
    /// </summary>
    private Dictionary<int, List<int>> BuildLogisticDependencyMap(List<TorteVanAdmin> recipes)
    {
        var recipeIds = recipes.Select(r => r.FitId).ToList();
        var allLogistics = _detailLogistiqueRepository.GetByIdsFicheTechnique(recipeIds)
            .Where(logistic => logistic.DetftlFtcomposee == "OUI");

        return allLogistics.GroupBy(logistic => logistic.DetftlIdFicheTchnique)
            .ToDictionary(g => g.Key, g => g.Select(logistic => logistic.DetftlIdComposant).ToList());
    }

    /// <summary>
    /// Gives each recipe a level one above its deepest known child and sorts ascending, so children
    /// precede parents. Each pass relaxes every edge, stopping when a pass changes nothing or after
    /// as many passes as recipes, which also caps a cycle. Example, C contains B, B contains A, C
    /// visited first: pass 1 gives C=1 and B=1, pass 2 gives C=2, pass 3 changes nothing and
    /// breaks.
    /// </summary>
    private List<TorteVanAdmin> OrderByDependencyLevel(List<TorteVanAdmin> recipes, Dictionary<int, List<int>> childrenByParent)
    {
        var level = recipes.ToDictionary(r => r.FitId, _ => 0);
        var recipeCount = recipes.Count;

        for (var iteration = 0; iteration < recipeCount; iteration++)
        {
            var changed = false;
            foreach (var (recipeId, subRecipeIds) in childrenByParent.Select(p => (p.Key, p.Value)))
            {
                // Parents outside the given list are ignored, and children outside it are skipped
                // by the TryGetValue below.
                if (!level.ContainsKey(recipeId)) continue;
                foreach (var subRecipeId in subRecipeIds)
                {
                    if (level.TryGetValue(subRecipeId, out var subLevel) && level[recipeId] < subLevel + 1)
                    {
                        level[recipeId] = subLevel + 1;
                        changed = true;
                    }
                }
            }
            if (!changed) break;
        }

        // OrderBy is stable, so recipes of equal level keep the order they arrived in.
        return recipes.OrderBy(r => level[r.FitId]).ToList();
    }

    /// <summary>
    /// The step order matters: step 5 divides the FitPrixTotalIngredients set in step 3 by the
    /// total quantity from step 1.
    /// </summary>
    private void RebuildRecipe(TorteVanAdmin recipe, 
        IEnumerable<DetailFtingredients> ingredients, 
        IEnumerable<DetailFtparametres> parametres,
        Dictionary<int, FicheTechnique> sousRecettes,
        Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients)
    {
        // 1. Calculer quantité totale
        var quantiteTotale = ingredients.Sum(f => f.DetftiQuantite);
        // Percentages are relative to the sum over all rows of this recipe, so they shift whenever
        // any quantity changes.
        RecalculerPourcentagesQuantite(ingredients, quantiteTotale);

        // 2. Générer étiquette et allergènes seulement si toutes les sous-recettes sont résolues
        if (ToutesSousRecettesResolues(ingredients, sousRecettesIngredients))
        {
            // If a sub-recipe is unresolved, the stored FitEtiquette, RTF and allergen string are
            // kept while price and nutrition are still recomputed.
            var etiquette = _etiquetteLabelService.GenerateForRebuild(
                recipe, ingredients, parametres, sousRecettes, sousRecettesIngredients);
            recipe.FitEtiquette = etiquette;
            recipe.FitEtiquetteRtf = _etiquetteLabelService.BuildIngredientsRtf(etiquette);
            recipe.FitChaineAllergenes = this.RebuildAllergens(etiquette);
        }

        // 3. Calculer prix
        recipe.FitPrixTotalIngredients = this.RecalculatePriceIngredients(ingredients);

        // 4. Calculer valeurs nutritionnelles
        this.RebuildValeursNutritionnelles(recipe, ingredients);

        // 5. Calculer prix final
        recipe.FitPrixFinalBrut = this.CalculatePrixFinalBrut(recipe, quantiteTotale);
    }

    private static void RecalculerPourcentagesQuantite(IEnumerable<DetailFtingredients> ingredients, decimal quantiteTotale)
    {
        foreach (var ingredient in ingredients)
        {
            ingredient.DetftiPourCentageQuantite = PourcentageQuantiteHelper.Calculer(ingredient.DetftiQuantite, quantiteTotale);
        }
    }

    /// <summary>
    /// Tous les ingrédients composés ("OUI") doivent avoir leurs ingrédients chargés pour que la
    /// recette courante consomme leur étiquette complète. Sinon on reporte l'étiquette à un
    /// rebuild ultérieur plutôt que de persister une étiquette incomplète.
    /// </summary>
    private static bool ToutesSousRecettesResolues(IEnumerable<DetailFtingredients> ingredients, Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients)
    {
        // A recipe with no composite ingredients passes, since All is true on an empty sequence; a
        // sub-recipe entry with an empty list counts as unresolved.
        return ingredients
            .Where(ingredient => ingredient.DetftiFtcomposee == "OUI")
            .All(sousRecette => sousRecettesIngredients.TryGetValue(sousRecette.DetftiIdComposant, out var ingredients) && ingredients.Count > 0);
    }

    /// <summary>
    /// Only composite recipes ("OUI") are copied into other rows. Both dictionaries are scanned
    /// because a row referencing this recipe may belong to a recipe being rebuilt or to a preloaded
    /// sub-recipe; the two loops perform the same copy.
    /// </summary>
    private void UpdateSubRecipesInIngredients(
        TorteVanAdmin recipe,
        Dictionary<int, List<DetailFtingredients>> ingredients,
        Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients)
    {
        if (recipe.FitComposant == "OUI")
        {
            foreach (var entry in ingredients)
            {
                foreach (var ingredient in ingredients[entry.Key])
                {
                    if (ingredient.DetftiFtcomposee == "OUI" && ingredient.DetftiIdComposant == recipe.FitId)
                    {
                        ingredient.DetftiVnEnergieKj = recipe.FitVnEnergieKj;
                        ingredient.DetftiVnEnergieKcal = recipe.FitVnEnergieKcal;
                        ingredient.DetftiVnMatieresGrasses = recipe.FitVnMatieresGrasses;
                        ingredient.DetftiVnMgAcidesGrasSature = recipe.FitVnMgAcidesGrasSature;
                        ingredient.DetftiVnMgAcidesGrasMonoinsature = recipe.FitVnMgAcidesGrasMonoinsature;
                        ingredient.DetftiVnMgAcidesGrasPolyinsature = recipe.FitVnMgAcidesGrasPolyinsature;
                        ingredient.DetftiVnGlucide = recipe.FitVnGlucide;
                        ingredient.DetftiVnGlucideSucre = recipe.FitVnGlucideSucre;
                        ingredient.DetftiVnGlucidePolyols = recipe.FitVnGlucidePolyols;
                        ingredient.DetftiVnGlucideAmidon = recipe.FitVnGlucideAmidon;
                        ingredient.DetftiVnFibresAlimentaires = recipe.FitVnFibresAlimentaires;
                        ingredient.DetftiVnProteines = recipe.FitVnProteines;
                        ingredient.DetftiVnSel = recipe.FitVnSel;
                        ingredient.DetftiVnVitamineSelMineraux = recipe.FitVnVitamineSelMineraux;
                        ingredient.DetftiDetailComposant = recipe.FitEtiquette;
                        // DetftiPrixFinal receives the per-quantity price, so a parent's
                        // RecalculatePriceIngredients multiplies it by the quantity it uses.
                        ingredient.DetftiPrixFinal = recipe.FitPrixFinalBrut;
                    }
                }
            }

            foreach (var entry in sousRecettesIngredients)
            {
                foreach (var ingredient in sousRecettesIngredients[entry.Key])
                {
                    if (ingredient.DetftiFtcomposee == "OUI" && ingredient.DetftiIdComposant == recipe.FitId)
                    {
                        ingredient.DetftiVnEnergieKj = recipe.FitVnEnergieKj;
                        ingredient.DetftiVnEnergieKcal = recipe.FitVnEnergieKcal;
                        ingredient.DetftiVnMatieresGrasses = recipe.FitVnMatieresGrasses;
                        ingredient.DetftiVnMgAcidesGrasSature = recipe.FitVnMgAcidesGrasSature;
                        ingredient.DetftiVnMgAcidesGrasMonoinsature = recipe.FitVnMgAcidesGrasMonoinsature;
                        ingredient.DetftiVnMgAcidesGrasPolyinsature = recipe.FitVnMgAcidesGrasPolyinsature;
                        ingredient.DetftiVnGlucide = recipe.FitVnGlucide;
                        ingredient.DetftiVnGlucideSucre = recipe.FitVnGlucideSucre;
                        ingredient.DetftiVnGlucidePolyols = recipe.FitVnGlucidePolyols;
                        ingredient.DetftiVnGlucideAmidon = recipe.FitVnGlucideAmidon;
                        ingredient.DetftiVnFibresAlimentaires = recipe.FitVnFibresAlimentaires;
                        ingredient.DetftiVnProteines = recipe.FitVnProteines;
                        ingredient.DetftiVnSel = recipe.FitVnSel;
                        ingredient.DetftiVnVitamineSelMineraux = recipe.FitVnVitamineSelMineraux;
                        ingredient.DetftiDetailComposant = recipe.FitEtiquette;
                        ingredient.DetftiPrixFinal = recipe.FitPrixFinalBrut;
                    }
                }
            }
        }
    }

    public decimal CalculatePrixFinalBrut(TorteVanAdmin recipe, decimal quantiteIngredients)
    {
        // A null or zero processing coefficient falls back to 1, leaving total divided by quantity
        // and keeping the divisor non-zero.
        var coefficient = 1m;

        if (recipe.FitCoefficientTraitement != null && recipe.FitCoefficientTraitement != 0)
            coefficient = (decimal)recipe.FitCoefficientTraitement;

        // Example: total 12.00, quantity 4 and coefficient 0.8 give 12 / 3.2 = 3.75. A total
        // quantity of zero gives a price of 0 rather than a division error.
        if (quantiteIngredients == 0) return 0m;

        return (recipe.FitPrixTotalIngredients / (quantiteIngredients * coefficient)).Round(6);
    }

    /// <summary>
    /// Finds recipes whose logistic rows use the component and splits them by FitComposant; recipes
    /// flagged neither "OUI" nor "NON" are dropped. Composite ones add the recipes from logistic
    /// rows fetched by their ids, deduplicated by FitId, and are placed first so their unit prices
    /// reach other recipes' rows before those are totalled.
    /// </summary>
    public async Task RebuildLogistic(int ingredientId)
    {
        var ingredientDetails = _detailLogistiqueRepository.GetByIdComposant(ingredientId).ToList();
        var compositeRecipes = ingredientDetails.Select(f => f.DetftlIdFicheTchniqueNavigation).Where(f => f.FitComposant == "OUI").ToList();
        var simpleRecipes = ingredientDetails.Select(f => f.DetftlIdFicheTchniqueNavigation).Where(f => f.FitComposant == "NON").ToList();
        var compositeRecipesIds = compositeRecipes.Select(f => f.FitId);

        if (compositeRecipesIds.Any())
        {
            var compositeDetails = _detailLogistiqueRepository.GetByIdsIncludeFicheTechnique(compositeRecipesIds).ToList();
            simpleRecipes.AddRange(compositeDetails.Select(f => f.DetftlIdFicheTchniqueNavigation));
            // Deduplication keeps the first occurrence of each FitId.
            simpleRecipes = simpleRecipes.GroupBy(f => f.FitId).Select(g => g.First()).ToList();
        }

        var recipes = new List<TorteVanAdmin>();
        recipes.AddRange(compositeRecipes);
        recipes.AddRange(simpleRecipes);

        //Rebuild all logistics containing ingredient
        RebuildRecipesLogistic(recipes);
        _fichesRepository.SaveChanges();
    }

    /// <summary>
    /// Loads the logistic rows of all given recipes once and processes recipes in list order, so a
    /// composite's unit price pushed into the shared rows is seen by later recipes. Recipes without
    /// rows keep their totals but still trigger the callback.
    /// </summary>
    public void RebuildRecipesLogistic(List<TorteVanAdmin> recipes, Action<TorteVanAdmin>? onRecipeRebuilt = null)
    {
        var recipeIds = recipes.Select(c => c.FitId);
        var allLogistics = _detailLogistiqueRepository.GetByIdsFicheTechnique(recipeIds)
            .GroupBy(x => x.DetftlIdFicheTchnique)
            .ToDictionary(x => x.Key, x => x.ToList());

        foreach (var recipe in recipes)
        {
            if (allLogistics.TryGetValue(recipe.FitId, out var logistics))
            {
                recipe.FitPrixTotalLogistique = RecalculatePriceLogistic(logistics);
                UpdateSubRecipesInLogistic(recipe, CalculatePrixUnitaireLogistic(logistics), allLogistics);
            }

            onRecipeRebuilt?.Invoke(recipe);
        }
    }

    /// <summary>
    /// The unit price is stored as a double in DetftlPrixFinal, and only rows in the already loaded
    /// dictionary are updated.
    /// </summary>
    private void UpdateSubRecipesInLogistic(TorteVanAdmin recipe, decimal prixUnitaireLogistique, Dictionary<int, List<DetailFtlogistic>> logisticsByRecipe)
    {
        if (recipe.FitComposant != "OUI")
            return;

        foreach (var recipeLogistics in logisticsByRecipe.Values)
        {
            foreach (var logistic in recipeLogistics)
            {
                if (logistic.DetftlFtcomposee == "OUI" && logistic.DetftlIdComposant == recipe.FitId)
                {
                    logistic.DetftlPrixFinal = Convert.ToDouble(prixUnitaireLogistique);
                    logistic.DetftlDetailComposant = recipe.FitEtiquette;
                }
            }
        }
    }

    /// <summary>
    /// Sums price × quantity per row, both converted to decimal. Example: rows 2 × 1.5 and 3 × 0.5
    /// give 4.5.
    /// </summary>
    public decimal RecalculatePriceLogistic(List<DetailFtlogistic> detailsLogistique)
    {
        var prixLogistiqueTotal = 0m;

        foreach (var logistique in detailsLogistique)
        {
            prixLogistiqueTotal += (Convert.ToDecimal(logistique.DetftlPrixFinal) * Convert.ToDecimal(logistique.DetftlQuantite));
        }

        return prixLogistiqueTotal;
    }

    /// <summary>
    /// Average price per unit of quantity: with the rows above, 4.5 / 5 = 0.9. A zero total
    /// quantity returns 0 instead of dividing.
    /// </summary>
    private decimal CalculatePrixUnitaireLogistic(List<DetailFtlogistic> detailsLogistique)
    {
        var prixTotal = RecalculatePriceLogistic(detailsLogistique);
        var totalQuantite = detailsLogistique.Sum(logistic => Convert.ToDecimal(logistic.DetftlQuantite));

        if (totalQuantite == 0) return 0m;

        return prixTotal / totalQuantite;
    }

    /// <summary>
    /// Example: 0.5 at 4.00 and 2 at 1.25 give 2.00 + 2.50 = 4.50; an empty list gives 0.
    /// </summary>
    public decimal RecalculatePriceIngredients(IEnumerable<DetailFtingredients> ingredientsList)
    {
        var prixTotalIngredient = 0m;

        foreach (var ingredient in ingredientsList)
        {
            prixTotalIngredient += (ingredient.DetftiQuantite * ingredient.DetftiPrixFinal);
        }

        return prixTotalIngredient;
    }

    /// <summary>
    /// The service result is read as two-character numeric codes; each pair is parsed as an
    /// integer, dropping leading zeros, then duplicates are removed and the rest joined by commas.
    /// Example: "031203" gives "3,12". A trailing odd character is ignored, and a non-numeric pair
    /// makes Convert.ToInt32 throw.
    /// </summary>
    public string RebuildAllergens(string etiquette)
    {
        var allergens = _allergenService.RechercheAllergenesDansEtiquette(etiquette);
        var allergensList = Enumerable.Range(0, allergens.Length / 2).Select(i => Convert.ToInt32(allergens.Substring(i * 2, 2)).ToString()).Distinct();
        return String.Join(",", allergensList);
    }

    /// <summary>
    /// Per-ingredient values are extracted, merged into one set and stored as strings with three
    /// decimals using the current culture's separator; these are the values
    /// UpdateSubRecipesInIngredients later copies into parent rows.
    /// </summary>
    public void RebuildValeursNutritionnelles(TorteVanAdmin recipe, IEnumerable<DetailFtingredients> ingredients)
    {
        var listVN = _valeurNutritionnelleService.ExtractValeursNutritionnelles(ingredients);
        var recipeVN = _valeurNutritionnelleService.MergeValeurNutritionnelles(listVN);

        recipe.FitVnEnergieKj = recipeVN.EnergieKj.ToString("0.000");
        recipe.FitVnEnergieKcal = recipeVN.EnergieKCal.ToString("0.000");
        recipe.FitVnMatieresGrasses = recipeVN.MatieresGrasses.ToString("0.000");
        recipe.FitVnMgAcidesGrasSature = recipeVN.MgAcidesGrasSature.ToString("0.000");
        recipe.FitVnMgAcidesGrasMonoinsature = recipeVN.MgAcidesGrasMonoinsature.ToString("0.000");
        recipe.FitVnMgAcidesGrasPolyinsature = recipeVN.MgAcidesGrasPolyinsature.ToString("0.000");
        recipe.FitVnGlucide = recipeVN.Glucide.ToString("0.000");
        recipe.FitVnGlucideSucre = recipeVN.GlucideSucre.ToString("0.000");
        recipe.FitVnGlucidePolyols = recipeVN.GlucidePolyols.ToString("0.000");
        recipe.FitVnGlucideAmidon = recipeVN.GlucideAmidon.ToString("0.000");
        recipe.FitVnFibresAlimentaires = recipeVN.FibresAlimentaires.ToString("0.000");
        recipe.FitVnProteines = recipeVN.Proteines.ToString("0.000");
        recipe.FitVnSel = recipeVN.Sel.ToString("0.000");
        recipe.FitVnVitamineSelMineraux = recipeVN.VitamineSelMineraux.ToString("0.000");
    }
}
