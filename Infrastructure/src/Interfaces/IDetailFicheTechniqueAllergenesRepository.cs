/*
 * Declares reading DetailFtallergenes by fiche technique id, inserting them, and deleting by an
 * int id.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IDetailFicheTechniqueAllergenesRepository : IBaseRepository
{
    void Delete(int id);
    
    IEnumerable<DetailFtallergenes> GetDetailFtAllergenesById(int idFicheTechnique);

    void Insert(DetailFtallergenes detailAllergene);
}
