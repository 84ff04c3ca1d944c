/*
 * Declares listing, fetching by id and inserting Etiquettes.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IEtiquetteRepository : IBaseRepository
{
    IEnumerable<Etiquettes> GetAll();

    Etiquettes GetById(int id);

    void Insert(Etiquettes etiquette);
}
