using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class CompteurRepository : BaseRepository, ICompteurRepository
    {
        private readonly IClientContext _context;
        /// <summary>
        /// Keeps its own reference to the context and reads through it, not through db.
        /// </summary>
        public CompteurRepository(IClientContext context) : base(context)
        {
            _context = context;
        }

        public Compteurs Get()
        {
            // Only the first counters row is read; with no row the result is null.
            return _context.Compteurs.FirstOrDefault();
        }

        public void Update(Compteurs compteur)
        {
            _context.Compteurs.Update(compteur);
            _context.SaveChanges();
        }
    }
}
