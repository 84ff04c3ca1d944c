/*
 * Reads and adds container rows through the inherited db context. GetAll loads every row into a
 * list at once, and Insert saves immediately, so each added container is stored before the method
 * returns.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class ConteneurRepository : BaseRepository, IConteneurRepository
    {
        public ConteneurRepository(IClientContext context) : base(context)
        {
        }

        public IEnumerable<Conteneurs> GetAll()
        {
            return db.Conteneurs.ToList();
        }
        public Conteneurs GetById(int id)
        {
            // Returns null when no container has this id.
            return db.Conteneurs.FirstOrDefault(f => f.ContId == id);
        }

        public void Insert(Conteneurs conteneurs)
        {
            db.Conteneurs.Add(conteneurs);
            db.SaveChanges();
         }
    }
}
