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
            return this.gj.Sites.ToList();
        }
        public IEnumerable<Sites> GetAllActive()
        {
            return this.gj.Sites.Where(s => s.SiteActif == true).ToList();
        }
        public IEnumerable<Sites> GetAllActiveAndVisible()
        {
            return this.gj.Sites.Where(s => s.SiteActif == true && s.SiteVisibleDansGestionCommandeInterne == true).ToList();
        }
        public IEnumerable<Sites> GetAllActiveAndGestionNonFoodAutorisee()
        {
            return this.gj.Sites.Where(s => s.SiteActif == true && s.SiteCommandesNonFoodAutorisees == true).OrderBy(s => s.SiteOrdreAffichage).ToList();
        }
        public Sites GetById(int id)
        {
            return this.gj.Sites.FirstOrDefault(s => s.SiteId == id);
        }
        public int Insert(Sites site)
        {
            this.gj.Sites.Add(site);
            this.gj.SaveChanges();
            return site.SiteId;
        }
        #endregion
    }
}
