/*
 * Keeps the ingredient lines of technical sheets, stored as DetailFtingredients rows, in step with
 * the components and sub-recipes whose data they copy. The read methods pass repository entities
 * through the mapper into models, and Insert builds an entity field by field from a
 * ComposantFicheTechnique. The update methods load every line that refers to a component or
 * sub-recipe, overwrite the copied name, price, nutrition and organic fields from a command, and
 * store the edits with the repository's SaveChanges. CheckIfIngredientInRecipe walks nested
 * sub-recipes recursively to find a component anywhere below a sheet.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class DetailFicheTechniqueIngredientsService : IDetailFicheTechniqueIngredientsService
{
    private readonly IDetailFicheTechniqueIngredientsRepository _detailTorteVanRepository;
    private readonly Mapper _mapper;

    /// <summary>
    /// Uses the shared ZenvetoAutoMapper instance; the second constructor lets a caller supply its own
    /// Mapper.
    /// </summary>
    public DetailFicheTechniqueIngredientsService(IDetailFicheTechniqueIngredientsRepository detailTorteVanRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _detailTorteVanRepository = detailTorteVanRepository;
    }

    public DetailFicheTechniqueIngredientsService(IDetailFicheTechniqueIngredientsRepository detailTorteVanRepository, Mapper mapper)
    {
        _mapper = mapper;
        _detailTorteVanRepository = detailTorteVanRepository;
    }

    public IEnumerable<DetailFicheTechniqueIngredientModel> GetByFicheTechniqueId(int id)
    {
        return _mapper.Map<IEnumerable<DetailFicheTechniqueIngredientModel>>(_detailTorteVanRepository.GetByFicheTechniqueId(id));
    }

    /// <summary>
    /// Fetches the lines of several sheets in one repository call rather than one call per id.
    /// </summary>
    public IEnumerable<ComposantFicheTechnique> GetByFicheTechniqueIds(IEnumerable<int> ids)
    {
        return _mapper.Map<IEnumerable<ComposantFicheTechnique>>(_detailTorteVanRepository.GetIngredientsByFicheTechniqueIds(ids));
    }

    public IEnumerable<ComposantFicheTechnique> GetIngredientByComposantId(int idComposant, bool isFiche)
    {
        return _mapper.Map<IEnumerable<ComposantFicheTechnique>>(_detailTorteVanRepository.GetIngredientByComposantId(idComposant, isFiche));
    }

    public ComposantFicheTechnique GetByIngredientIdAndRecipeId(int idComposant, int idRecipe)
    {
        return _mapper.Map<ComposantFicheTechnique>(_detailTorteVanRepository.GetByComposantIdAndFicheTechniqueId(idRecipe, idComposant));
    }

    /// <summary>
    /// Unlike the other readers, returns the repository entities without mapping them.
    /// </summary>
    public IEnumerable<DetailFtingredients> GetSubRecipesIncludeFicheTechnique(List<int> subRecipesFichesIds)
    {
        return _detailTorteVanRepository.GetSubRecipesIncludeFicheTechnique(subRecipesFichesIds);
    }

    /// <summary>
    /// Counts references to the id with isFiche fixed to true. This is the same flag
    /// UpdateSousRecetteInDetails uses when it loads lines for a sub-recipe.
    /// </summary>
    public int CountSousRecetteReferencesById(int id)
    {
        return _detailTorteVanRepository.CountReferences(id, isFiche: true);
    }

    /// <summary>
    /// Example: sheet 1 holds component 5 marked "NON" and sub-recipe 2 marked "OUI", and sheet 2
    /// holds component 7. Searching (1, 7) checks 5, recurses into sheet 2, finds 7 and returns
    /// true. Searching (1, 9) visits both sheets and returns false.
    /// </summary>
    public bool CheckIfIngredientInRecipe(int ficheId, int composantId, HashSet<int>? uniqueIdFicheTechnique = null)
    {
        // The outer call gets a fresh set. Recursive calls share that set, so visited sheets are
        // counted across the whole search.
        uniqueIdFicheTechnique ??= [];

        // Add returns false for a sheet that was already visited. This stops cycles, such as sheet
        // A containing B containing A, and avoids searching the same sub-recipe twice.
        if (!uniqueIdFicheTechnique.Add(ficheId)) return false;

        var ingredients = _detailTorteVanRepository.GetByFicheTechniqueId(ficheId);
        if (ingredients == null) return false;
        foreach (var ingredient in ingredients)
        {
            // A "NON" line is a plain component and is compared by id. An "OUI" line is a
            // sub-recipe: its DetftiIdComposant is itself a sheet id and is searched recursively.
            // Lines with any other value match neither test and are skipped.
            if (ingredient.DetftiFtcomposee == "NON" && ingredient.DetftiIdComposant == composantId) return true;
            if (ingredient.DetftiFtcomposee == "OUI" &&
                CheckIfIngredientInRecipe(ingredient.DetftiIdComposant, composantId, uniqueIdFicheTechnique)) return true;
        }

        return false;
    }

    /// <summary>
    /// Copies an edited sub-recipe's data onto every ingredient line that uses sub-recipe id. It
    /// calls SaveChanges after each line, not once at the end.
    /// </summary>
    public void UpdateSousRecetteInDetails(int id, UpdateFicheTechniqueCommand fiche)
    {
        var ingredients = _detailTorteVanRepository.GetIngredientByComposantId(id, isFiche: true);
        if (ingredients == null) return;

        foreach (var ingredient in ingredients)
        {
            UpdateFields(ingredient, fiche);
            _detailTorteVanRepository.SaveChanges();
        }
    }

    /// <summary>
    /// Overwrites the copied name, label text, final gross price, all nutrition values, and the
    /// organic and fusion flags. Quantities, unit and print order stay as they were. Returns the
    /// same instance so callers can use it inline.
    /// </summary>
    public DetailFtingredients UpdateFields(DetailFtingredients ingredient, UpdateFicheTechniqueCommand fiche)
    {
        ingredient.DetftiNom = fiche.FitNom;
        // The sheet's FitEtiquette goes into DetftiDetailComposant, not into DetftiEtiquette.
        ingredient.DetftiDetailComposant = fiche.FitEtiquette;
        ingredient.DetftiPrixFinal = fiche.FitPrixFinalBrut;
        ingredient.DetftiVnEnergieKj = fiche.FitVnEnergieKj;
        ingredient.DetftiVnEnergieKcal = fiche.FitVnEnergieKcal;
        ingredient.DetftiVnMatieresGrasses = fiche.FitVnMatieresGrasses;
        ingredient.DetftiVnMgAcidesGrasSature = fiche.FitVnMgAcidesGrasSature;
        ingredient.DetftiVnMgAcidesGrasMonoinsature = fiche.FitVnMgAcidesGrasMonoinsature;
        ingredient.DetftiVnMgAcidesGrasPolyinsature = fiche.FitVnMgAcidesGrasPolyinsature;
        ingredient.DetftiVnGlucide = fiche.FitVnGlucide;
        ingredient.DetftiVnGlucideSucre = fiche.FitVnGlucideSucre;
        ingredient.DetftiVnGlucidePolyols = fiche.FitVnGlucidePolyols;
        ingredient.DetftiVnGlucideAmidon = fiche.FitVnGlucideAmidon;
        ingredient.DetftiVnFibresAlimentaires = fiche.FitVnFibresAlimentaires;
        ingredient.DetftiVnProteines = fiche.FitVnProteines;
        ingredient.DetftiVnSel = fiche.FitVnSel;
        ingredient.DetftiVnVitamineSelMineraux = fiche.FitVnVitamineSelMineraux;
        ingredient.DetftiIsBio = fiche.FitIsBio;
        ingredient.IsFusion = fiche.IsFusion;
        return ingredient;
    }

    /// <summary>
    /// Batch version that fetches the lines for all given sub-recipe ids in one query and saves
    /// once at the end. It copies fewer fields than UpdateFields: no label text, mono- or
    /// polyunsaturated fats, polyols, starch, fibres, vitamins or fusion flag.
    /// </summary>
    public void UpdateSousRecetteInDetails(List<UpdateSousRecetteCommand> fiches)
    {
        // Groups lines by the sub-recipe they copy. Example: commands with FitId 3 and 8, two
        // lines using 3 and one using 8, give {3: [a, b], 8: [c]}.
        var subRecipesDictionary = _detailTorteVanRepository
            .GetSubRecipesByComposantsIds(fiches.Select(w => w.FitId).ToList())
            .GroupBy(f => f.DetftiIdComposant)
            .ToDictionary(f => f.Key, f => f.ToList());

        if (subRecipesDictionary == null) return;
        
        foreach (var entry in subRecipesDictionary)
        {
            // Finds the command again by the group key. If fiches holds duplicate FitId values,
            // FirstOrDefault takes the first one.
            var fiche = fiches.FirstOrDefault(f => f.FitId == entry.Key);
            foreach (var ingredient in subRecipesDictionary[entry.Key])
            {
                ingredient.DetftiNom = fiche.FitNom;
                ingredient.DetftiPrixFinal = fiche.FitPrixFinalBrut;
                ingredient.DetftiVnEnergieKj = fiche.FitVnEnergieKj;
                ingredient.DetftiVnEnergieKcal = fiche.FitVnEnergieKcal;
                ingredient.DetftiVnMatieresGrasses = fiche.FitVnMatieresGrasses;
                ingredient.DetftiVnMgAcidesGrasSature = fiche.FitVnMgAcidesGrasSature;
                ingredient.DetftiVnGlucide = fiche.FitVnGlucide;
                ingredient.DetftiVnGlucideSucre = fiche.FitVnGlucideSucre;
                ingredient.DetftiVnProteines = fiche.FitVnProteines;
                ingredient.DetftiVnSel = fiche.FitVnSel;
                ingredient.DetftiIsBio = fiche.FitIsBio;
            }
        }

        _detailTorteVanRepository.SaveChanges();
    }

    /// <summary>
    /// Flags every line of sheet id as to be deleted instead of removing it, then saves once.
    /// </summary>
    public void UpdateToBeDeleted(int id)
    {
        foreach (var ingredient in _detailTorteVanRepository.GetByFicheTechniqueId(id))
        {
            ingredient.DetftiToBeDeleted = true;
        }

        _detailTorteVanRepository.SaveChanges();
    }

    /// <summary>
    /// Builds the entity by hand rather than through the mapper. It ties the line to
    /// ficheTechniqueId and always starts with DetftiToBeDeleted set to false.
    /// </summary>
    public void Insert(ComposantFicheTechnique detailIngredient, int ficheTechniqueId)
    {
        // ComposeEtiquette feeds DetftiEtiquette, and DetailComposant feeds DetftiDetailComposant.
        // OrdreImpression is narrowed with Convert.ToByte, which throws OverflowException for
        // values outside 0 to 255.
        var detailTorteVan = new DetailFtingredients
        {
            DetftiCoefficientTraitement = detailIngredient.CoefficientTraitement,
            DetftiIdFicheTchnique = ficheTechniqueId,
            DetftiComposantDeco = detailIngredient.ComposantDeco,
            DetftiComposantUnique = detailIngredient.ComposantUnique,
            DetftiDetailComposant = detailIngredient.DetailComposant,
            DetftiEtiquette = detailIngredient.ComposeEtiquette,
            DetftiFood = detailIngredient.Food,
            DetftiFtcomposee = detailIngredient.FTComposee,
            DetftiIdComposant = detailIngredient.IdComposant,
            DetftiIdFournisseur = detailIngredient.IdFournisseur,
            DetftiIdMarque = detailIngredient.IdMarque,
            DetftiIngredientPremier = detailIngredient.IngredientPremier,
            DetftiMiniRemarque = detailIngredient.MiniRemarque,
            DetftiMontrePourcentSurEtiquette = detailIngredient.MontrePourcentSurEtiquette,
            DetftiNom = detailIngredient.Nom,
            DetftiOrdreImpression = Convert.ToByte(detailIngredient.OrdreImpression),
            DetftiPourCentageQuantite = detailIngredient.PourcentageQuantite,
            DetftiPrixFinal = detailIngredient.PrixFinal,
            DetftiQuantite = detailIngredient.Quantite,
            DetftiQuantiteMelange = detailIngredient.QuantiteMelange,
            DetftiToBeDeleted = false,
            DetftiTypeCoefficient = detailIngredient.TypeCoefficient,
            DetftiUnite = detailIngredient.Unite,
            DetftiVnEnergieKj = detailIngredient.VnEnergieKj,
            DetftiVnEnergieKcal = detailIngredient.VnEnergieKCal,
            DetftiVnMatieresGrasses = detailIngredient.VnMatieresGrasses,
            DetftiVnMgAcidesGrasSature = detailIngredient.VnMgAcidesGrasSature,
            DetftiVnMgAcidesGrasMonoinsature = detailIngredient.VnMgAcidesGrasMonoinsature,
            DetftiVnMgAcidesGrasPolyinsature = detailIngredient.VnMgAcidesGrasPolyinsature,
            DetftiVnGlucide = detailIngredient.VnGlucide,
            DetftiVnGlucideSucre = detailIngredient.VnGlucideSucre,
            DetftiVnGlucidePolyols = detailIngredient.VnGlucidePolyols,
            DetftiVnGlucideAmidon = detailIngredient.VnGlucideAmidon,
            DetftiVnFibresAlimentaires = detailIngredient.VnFibresAlimentaires,
            DetftiVnProteines = detailIngredient.VnProteines,
            DetftiVnSel = detailIngredient.VnSel,
            DetftiVnVitamineSelMineraux = detailIngredient.VnVitamineSelMineraux,
            DetftiIsBio = detailIngredient.IsBio,
            IsFusion = detailIngredient.IsFusion
        };
        _detailTorteVanRepository.Insert(detailTorteVan);
    }

    /// <summary>
    /// Passes the sheet id straight to the repository, which decides which rows count as
    /// references.
    /// </summary>
    public void DeleteAllReferences(int ficheId)
    {
        _detailTorteVanRepository.DeleteAllReferences(ficheId);
    }

    public void Delete(int id)
    {
        _detailTorteVanRepository.Delete(id);
    }

    /// <summary>
    /// Propagates an edited component to every ingredient line that refers to it, passing isFiche
    /// unchanged to the lookup. It returns without saving when the repository yields null, and
    /// otherwise saves once after all lines are updated.
    /// </summary>
    public void UpdateIngredientInRecipes(UpdateDetailIngredientCommand ingredient, bool isFiche)
    {
        var ingredientsToUpdate = _detailTorteVanRepository.GetIngredientByComposantId(ingredient.Id, isFiche);
        if (ingredientsToUpdate == null) return;

        foreach (var currentIngredient in ingredientsToUpdate)
            UpdateIngredientFields(currentIngredient, ingredient);

        _detailTorteVanRepository.SaveChanges();
    }

    /// <summary>
    /// Copies the component's name, food flag, composition, brand, supplier, price, uniqueness,
    /// remark, nutrition, treatment coefficient and its type, organic flag, unit and fusion flag.
    /// Quantities and print order stay unchanged. Returns the same instance.
    /// </summary>
    public DetailFtingredients UpdateIngredientFields(DetailFtingredients currentIngredient,
        UpdateDetailIngredientCommand ingredient)
    {
        currentIngredient.DetftiFood = ingredient.Food;
        currentIngredient.DetftiNom = ingredient.Nom;
        currentIngredient.DetftiDetailComposant = ingredient.Composition;
        currentIngredient.DetftiIdMarque = ingredient.BrandId;
        currentIngredient.DetftiIdFournisseur = ingredient.SupplierId;
        currentIngredient.DetftiPrixFinal = ingredient.PrixFinal;
        currentIngredient.DetftiComposantUnique = ingredient.Unique;
        currentIngredient.DetftiMiniRemarque = ingredient.Remarque;
        currentIngredient.DetftiVnEnergieKj = ingredient.VnEnergieKj;
        currentIngredient.DetftiVnEnergieKcal = ingredient.VnEnergieKCal;
        currentIngredient.DetftiVnMatieresGrasses = ingredient.VnMatieresGrasses;
        currentIngredient.DetftiVnMgAcidesGrasSature = ingredient.VnMgAcidesGrasSature;
        currentIngredient.DetftiVnMgAcidesGrasMonoinsature = ingredient.VnMgAcidesGrasMonoinsature;
        currentIngredient.DetftiVnMgAcidesGrasPolyinsature = ingredient.VnMgAcidesGrasPolyinsature;
        currentIngredient.DetftiVnGlucide = ingredient.VnGlucide;
        currentIngredient.DetftiVnGlucideSucre = ingredient.VnGlucideSucre;
        currentIngredient.DetftiVnGlucidePolyols = ingredient.VnGlucidePolyols;
        currentIngredient.DetftiVnGlucideAmidon = ingredient.VnGlucideAmidon;
        currentIngredient.DetftiVnFibresAlimentaires = ingredient.VnFibresAlimentaires;
        currentIngredient.DetftiVnProteines = ingredient.VnProteines;
        currentIngredient.DetftiVnSel = ingredient.VnSel;
        currentIngredient.DetftiVnVitamineSelMineraux = ingredient.VnVitamineSelMineraux;
        currentIngredient.DetftiCoefficientTraitement = ingredient.CoefficientTraitement;
        currentIngredient.DetftiTypeCoefficient = ingredient.TypeCoefficient;
        currentIngredient.DetftiIsBio = ingredient.IsBio;
        // The command's output unit, UniteMesureSortie, becomes the line's DetftiUnite.
        currentIngredient.DetftiUnite = ingredient.UniteMesureSortie;
        currentIngredient.IsFusion = ingredient.IsFusion;
        return currentIngredient;
    }
}
