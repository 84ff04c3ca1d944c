/*
 * Lists, fetches and inserts Familles rows through the shared context, saving each insert
 * immediately.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Implémentation du dépôt pour la gestion des familles.
    /// </summary>
    public class FamillesRepository : BaseRepository, IFamillesRepository
    {
        public FamillesRepository(IClientContext context) : base(context) { }

        public IEnumerable<Familles> GetAll()
        {
            return db.Familles.ToList();
        }

        public Familles? GetById(int id)
        {
            // Returns null when no family has this FamId.
            return db.Familles.FirstOrDefault(f => f.FamId == id);
        }

        public void Insert(Familles famille)
        {
            db.Familles.Add(famille);
            db.SaveChanges();
        }
    }
}
