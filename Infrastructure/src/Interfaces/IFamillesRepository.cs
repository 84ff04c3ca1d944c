/*
 * Declares listing, fetching by id and inserting Familles.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IFamillesRepository : IBaseRepository
{
    IEnumerable<Familles> GetAll();

    Familles GetById(int id);

    void Insert(Familles famille);
}
