/*
 * Lists, fetches and inserts Etiquettes rows through the shared context; Insert saves at once, so
 * each call is its own database write.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    /// <summary>
    /// Implémentation du dépôt pour la gestion des étiquettes.
    /// </summary>
    public class EtiquetteRepository : BaseRepository, IEtiquetteRepository
    {
        public EtiquetteRepository(IClientContext context) : base(context) { }

        public IEnumerable<Etiquettes> GetAll()
        {
            return db.Etiquettes.ToList();
        }

        public Etiquettes? GetById(int id)
        {
            // Returns null when no label has this EtiId.
            return db.Etiquettes.FirstOrDefault(e => e.EtiId == id);
        }

        public void Insert(Etiquettes etiquette)
        {
            db.Etiquettes.Add(etiquette);
            db.SaveChanges();
        }
    }
}
