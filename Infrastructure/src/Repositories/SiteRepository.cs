/*
 * Queries the Sites table of the client context with fixed filter combinations and adds new sites.
 * Every query is turned into a list before it returns, and inserts are saved at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class SiteRepository : BaseRepository, ISiteRepository
    {
        #region "constructeur"
        public SiteRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        public IEnumerable<Sites> GetAll()
        {
            return this.db.Sites.ToList();
        }
        public IEnumerable<Sites> GetAllActive()
        {
            // Only sites whose SiteActif is exactly true are kept.
            return this.db.Sites.Where(s => s.SiteActif == true).ToList();
        }
        public IEnumerable<Sites> GetAllActiveAndVisible()
        {
            // Both flags must be true; the order is whatever the store returns.
            return this.db.Sites.Where(s => s.SiteActif == true && s.SiteVisibleDansGestionCommandeInterne == true).ToList();
        }
        public IEnumerable<Sites> GetAllActiveAndGestionNonFoodAutorisee()
        {
            // The only query here that is sorted, by SiteOrdreAffichage.
            return this.db.Sites.Where(s => s.SiteActif == true && s.SiteCommandesNonFoodAutorisees == true).OrderBy(s => s.SiteOrdreAffichage).ToList();
        }
        public Sites GetById(int id)
        {
            // Null when no site has this id.
            return this.db.Sites.FirstOrDefault(s => s.SiteId == id);
        }
        public int Insert(Sites site)
        {
            this.db.Sites.Add(site);
            this.db.SaveChanges();
            // Read after SaveChanges, so a key generated by the store is returned.
            return site.SiteId;
        }
        #endregion
    }
}
