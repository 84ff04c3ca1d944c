/*
 * Declares listing, fetching by id, searching by a query string and inserting Marques.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IMarquesRepository : IBaseRepository
{
    IEnumerable<Marques> GetAll();

    Marques GetById(int id);

    IEnumerable<Marques> GetFromQuery(string query);

    void Insert(Marques marque);
}
