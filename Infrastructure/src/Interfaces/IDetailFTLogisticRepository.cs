/*
 * Declares reading, inserting and deleting DetailFtlogistic rows. Rows are found by composant id,
 * by one or many fiche technique ids, or by a fiche and composant pair.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IDetailFTLogisticRepository : IBaseRepository
{
    /// <summary>
    /// Delete and DeleteById share the same signature, so only the name tells callers which one
    /// they are invoking.
    /// </summary>
    void Delete(int id);

    void DeleteById(int id);

    IEnumerable<DetailFtlogistic> GetByIdComposant(int idComposant);

    /// <summary>
    /// Unlike GetByIdsFicheTechnique, this one's name indicates that the fiche technique is
    /// included with each row.
    /// </summary>
    IEnumerable<DetailFtlogistic> GetByIdsIncludeFicheTechnique(IEnumerable<int> ids);

    IEnumerable<DetailFtlogistic> GetByIdFicheTechnique(int id);

    IEnumerable<DetailFtlogistic> GetByIdsFicheTechnique(IEnumerable<int> ids);

    /// <summary>
    /// The fiche id comes first and the composant id second, and the result is one row rather than
    /// a collection.
    /// </summary>
    DetailFtlogistic GetByIdFicheTechniqueAndIdComposant(int idFiche, int idComposant);

    IEnumerable<DetailFtlogistic> GetItemsToDelete(int id);

    void Insert(DetailFtlogistic detailLogistique);
}
