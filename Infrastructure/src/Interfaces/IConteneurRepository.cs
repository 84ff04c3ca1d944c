/*
 * Declares listing, fetching by id and inserting Conteneurs.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IConteneurRepository : IBaseRepository
{
    IEnumerable<Conteneurs> GetAll();

    Conteneurs GetById(int id);

    void Insert(Conteneurs conteneurs);
}
