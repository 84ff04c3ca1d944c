/*
 * Lists storage locations, fetches one by id and inserts new ones; GetById yields null when no row
 * has that id.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class LieuxStockageRepository : BaseRepository, ILieuxStockageRepository
{
    public LieuxStockageRepository(IClientContext context) : base(context) { }

    public IEnumerable<LieuxStockage> GetAll()
    {
        return db.LieuxStockage.ToList();
    }

    public LieuxStockage GetById(int id)
    {
        return db.LieuxStockage.FirstOrDefault(l => l.ListId == id);
    }

    public int Insert(LieuxStockage lieuStockage)
    {
        db.LieuxStockage.Add(lieuStockage);
        db.SaveChanges();
        // Read after SaveChanges, so a key generated by the database is already set.
        return lieuStockage.ListId;
    }
}
