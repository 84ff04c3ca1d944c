/*
 * Declares operations on the ingredient details of fiches techniques: reads by fiche, by composant
 * or by a set of ids; inserts; updates of ingredients and sous-recettes; deletes; and a reference
 * count. GetIngredientByComposantId and UpdateIngredientInRecipes both take an isFiche bool
 * alongside the composant or ingredient.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IDetailFicheTechniqueIngredientsService
{
    int CountSousRecetteReferencesById(int id);
    void Delete(int id);
    void DeleteAllReferences(int ficheId);
    IEnumerable<DetailFicheTechniqueIngredientModel> GetByFicheTechniqueId(int id);
    IEnumerable<ComposantFicheTechnique> GetIngredientByComposantId(int idComposant, bool isFiche);
    IEnumerable<ComposantFicheTechnique> GetByFicheTechniqueIds(IEnumerable<int> ids);
    ComposantFicheTechnique GetByIngredientIdAndRecipeId(int idComposant, int idRecipe);
    void Insert(ComposantFicheTechnique detailIngredient, int ficheTechniqueId);
    void UpdateIngredientInRecipes(UpdateDetailIngredientCommand ingredient, bool isFiche);
    void UpdateSousRecetteInDetails(int id, UpdateFicheTechniqueCommand fiche);
    /// <summary>
    /// This overload takes a list of commands in place of a single id and fiche command.
    /// </summary>
    void UpdateSousRecetteInDetails(List<UpdateSousRecetteCommand> fiches);
    void UpdateToBeDeleted(int id);
    /// <summary>
    /// uniqueIdFicheTechnique is optional and defaults to null, so a caller may omit the HashSet of
    /// fiche ids.
    /// </summary>
    bool CheckIfIngredientInRecipe(int ficheId, int composantId, HashSet<int>? uniqueIdFicheTechnique = null);
}
