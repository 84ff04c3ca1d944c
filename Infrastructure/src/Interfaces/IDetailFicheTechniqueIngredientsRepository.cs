/*
 * Declares reading, counting, inserting and deleting DetailFtingredients rows that link composants
 * and sub-recipes to fiches techniques. Most reads are synchronous, but a few return Task and must
 * be awaited. Sub-recipe filters come in two forms: some take a string isSubRecipe and some take a
 * bool.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IDetailFicheTechniqueIngredientsRepository : IBaseRepository
{
    /// <summary>
    /// Returns a Task, so callers await it. The same holds for GetRecipesById and GetByIdsAsync.
    /// </summary>
    Task<IEnumerable<DetailFtingredients>> GetIngredientsById(int id);

    Task<IEnumerable<DetailFtingredients>> GetRecipesById(int id);

    /// <summary>
    /// The bool isFiche picks which kind of reference is counted for the given composant id.
    /// </summary>
    int CountReferences(int idComposant, bool isFiche);

    /// <summary>
    /// Three deletes below all take a single int id, so callers must choose by name.
    /// </summary>
    void Delete(int id);

    void DeleteAllReferences(int id);

    void DeleteById(int id);

    /// <summary>
    /// isSubRecipe is a string here, but a bool in GetAllIngredientsByIngredientId.
    /// </summary>
    IEnumerable<DetailFtingredients> GetIngredientIncludeFicheTechnique(int idComposant, string isSubRecipe);

    /// <summary>
    /// Same as the single-id form above, but takes a List of composant ids.
    /// </summary>
    IEnumerable<DetailFtingredients> GetIngredientsIncludeFicheTechnique(List<int> idsComposant, string isSubRecipe);

    IEnumerable<DetailFtingredients> GetIngredientsByFicheTechniqueIds(IEnumerable<int> idFicheTechnique);

    IEnumerable<DetailFtingredients> GetSubRecipesIncludeFicheTechnique(IEnumerable<int> ids);

    IEnumerable<DetailFtingredients> GetAllIngredientsAndFichesIdByIngredientId(IEnumerable<int> idsComposants);

    IEnumerable<DetailFtingredients> GetAllIngredientsByIngredientId(int idComposant, bool isSubRecipe);

    /// <summary>
    /// The name lists composant first, but the parameters are fiche technique id first, then
    /// composant id.
    /// </summary>
    DetailFtingredients GetByComposantIdAndFicheTechniqueId(int idFicheTechnique, int idComposant);

    IEnumerable<DetailFtingredients> GetByFicheTechniqueId(int idFicheTechnique);

    IEnumerable<DetailFtingredients> GetByFicheTechniqueIdWithTraitement(int idFicheTechnique);

    /// <summary>
    /// Its parameter is named fichesIds, so the ids given are those of fiches.
    /// </summary>
    IEnumerable<DetailFtingredients> GetByIds(List<int> fichesIds);

    /// <summary>
    /// Async counterpart of GetByIds taking the same List of ids.
    /// </summary>
    Task<IEnumerable<DetailFtingredients>> GetByIdsAsync(List<int> fichesIds);

    IEnumerable<DetailFtingredients> GetForMaintenance(int id);

    IEnumerable<DetailFtingredients> GetIngredientByComposantId(int idComposant, bool isFiche);

    IEnumerable<DetailFtingredients> GetIngredientsByComposantsIds(List<int> idsComposants);

    IEnumerable<DetailFtingredients> GetSubRecipesByComposantsIds(List<int> idsRecipes);

    void Insert(DetailFtingredients detailIngredient);

    /// <summary>
    /// Returns a bool so callers can test membership of a composant in a fiche without fetching the
    /// row.
    /// </summary>
    bool CheckIfIngredientInRecipe(int ficheId, int composantId);
}
