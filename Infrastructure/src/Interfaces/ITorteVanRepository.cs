/*
 * Declares counting, searching, reading, inserting, updating and deleting TorteVanAdmin records.
 * They are looked up by id or ids, by composant, by ingredient or sub-recipe id, by numero PLU, or
 * by a free query string. Several GetAll variants differ only in which related data their names
 * say they include. Insert and Update both return a TorteVanAdmin, and one id lookup is async.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ITorteVanRepository : IBaseRepository
{
    int CountAllRecipes();

    /// <summary>
    /// Delete and DeleteInDependants both take an int id, so only the name tells them apart.
    /// </summary>
    void Delete(int id);

    void DeleteInDependants(int id);

    IEnumerable<TorteVanAdmin> GetFichesTechniquesByIngredientId(int id);

    IEnumerable<TorteVanAdmin> GetFichesTechniquesBySousRecetteId(int id);

    IEnumerable<TorteVanAdmin> GetFichesTechniquesBySousRecetteIds(IEnumerable<int> ids);

    IEnumerable<TorteVanAdmin> GetAll();

    IEnumerable<TorteVanAdmin> GetAllWithEtiquette();

    IEnumerable<TorteVanAdmin> GetAllWithGroup();

    IEnumerable<TorteVanAdmin> GetAllWithoutDependencies();

    /// <summary>
    /// Takes the composant as a string and returns a collection, unlike GetByComposantId just
    /// below, which returns one record.
    /// </summary>
    IEnumerable<TorteVanAdmin> GetByComposant(string composant);

    TorteVanAdmin GetByComposantId(int id);

    TorteVanAdmin GetById(int id);

    TorteVanAdmin GetEtiquetteById(int id);

    IEnumerable<TorteVanAdmin> GetByIds(IEnumerable<int> ids);

    /// <summary>
    /// Async form of GetByIds that requires a List rather than any IEnumerable.
    /// </summary>
    Task<IEnumerable<TorteVanAdmin>> GetByIdsAsync(List<int> ids);

    IEnumerable<TorteVanAdmin> GetByIdsIncludeIngredients(IEnumerable<int> ids);

    /// <summary>
    /// The PLU number is passed as a string query here.
    /// </summary>
    IEnumerable<TorteVanAdmin> GetByNumeroPlu(string query);

    IEnumerable<TorteVanAdmin> GetByQuery(string query);

    IEnumerable<TorteVanAdmin> GetFichesComposantByQuery(string query);

    TorteVanAdmin GetPrixFinalById(int id);

    /// <summary>
    /// Returns a TorteVanAdmin, so callers can take the stored record from the result.
    /// </summary>
    TorteVanAdmin Insert(TorteVanAdmin ficheTechnique);
    
    TorteVanAdmin Update(TorteVanAdmin ficheTechnique);

    /// <summary>
    /// Answers with a bool for one id, which spares callers from fetching the record.
    /// </summary>
    bool IsSousRecette(int id);
}
