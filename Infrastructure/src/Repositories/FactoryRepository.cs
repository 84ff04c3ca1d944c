using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Linq;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Implémentation du dépôt pour la gestion des informations liées à la fabrique (Factory).
    /// </summary>
    public class FactoryRepository : BaseRepository, IFactoryRepository
    {
        public FactoryRepository(IClientContext context) : base(context) { }

        /// <summary>
        /// Only the first row is read; returns null if the table is empty.
        /// </summary>
        public Factory Get()
        {
            return db.Factory.FirstOrDefault();
        }

        /// <summary>
        /// Persists changes made to the tracked entity returned by Get; nothing is passed in.
        /// </summary>
        public void Update()
        {
            db.SaveChanges();
        }
    }
}
