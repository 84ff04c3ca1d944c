/*
 * Declares creating DetailFtparametres rows and reading them by fiche technique id or ids, by
 * composant id, or by a three-part key.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IDetailFTParametresRepository : IBaseRepository
{
    
    void Create(DetailFtparametres param);

    IEnumerable<DetailFtparametres> GetAllByFtId(int ficheTechId);

    /// <summary>
    /// Takes an IEnumerable of fiche ids, so callers can pass any sequence without building a list.
    /// </summary>
    IEnumerable<DetailFtparametres> GetAllByFitIds(IEnumerable<int> ficheTechIds);

    IEnumerable<DetailFtparametres> GetAllByComposantId(int composantId);

    /// <summary>
    /// The lookup key has three parts: an id, a composant id and the bool estComposee. All three
    /// must be given.
    /// </summary>
    DetailFtparametres GetById(int tortevanId, int compId, bool estComposee);

}
