/*
 * Declares listing, fetching by id and inserting LieuxStockage, with Insert returning an int.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ILieuxStockageRepository : IBaseRepository
{
    IEnumerable<LieuxStockage> GetAll();

    LieuxStockage GetById(int id);

    int Insert(LieuxStockage lieuStockage);
}
