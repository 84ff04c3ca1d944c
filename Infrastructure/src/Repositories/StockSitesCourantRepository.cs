/*
 * Reads and changes the current stock rows of one site. GetBySiteId loads rows together with their
 * article and that article's group. GetForUpdate loads the plain rows of the site. GetToBeDeleted
 * returns the flagged rows, which can be passed to Delete to be removed and saved at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class StockSitesCourantRepository : BaseRepository, IStockSitesCourantRepository
    {
        #region "constructeur"
        public StockSitesCourantRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        public IEnumerable<StockSitesCourant> GetBySiteId(int siteId)
        {
            return this.db.StockSitesCourant
                .Include(s => s.SitstkIdArticleNavigation)
                .ThenInclude(g => g.FitIdGroupeNavigation)
                .Where(s => s.SitstkIdSite == siteId && s.SitstkIdArticleNavigation.FitCommandeSiteAutorisee == "OUI" && s.SitstkIdArticleNavigation.FitRupture == "NON")
                .ToList();
        }
        public IEnumerable<StockSitesCourant> GetForUpdate(int siteId)
        {
            // No article or group is included here, unlike GetBySiteId.
            return this.db.StockSitesCourant.Where(s => s.SitstkIdSite == siteId).ToList();
        }

        public IEnumerable<StockSitesCourant> GetToBeDeleted(int idSite)
        {
            return this.db.StockSitesCourant.Where(x => x.SitstkIdSite == idSite && x.SitstkToBeDeleted == true).ToList();
        }

        public int Insert(StockSitesCourant stockSiteCourant)
        {
            this.db.StockSitesCourant.Add(stockSiteCourant);
            this.db.SaveChanges();
            return stockSiteCourant.SitstkId;
        }
        public void Delete(IEnumerable<StockSitesCourant> stocks)
        {
            this.db.StockSitesCourant.RemoveRange(stocks);
            // SaveChanges writes every pending change of the shared context, not only these
            // removals.
            this.db.SaveChanges();
        }
        #endregion
    }
}
