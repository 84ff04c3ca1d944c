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
            return this.gj.StockSitesCourant
                .Include(s => s.SitstkIdArticleNavigation)
                .ThenInclude(g => g.FitIdGroupeNavigation)
                .Where(s => s.SitstkIdSite == siteId && s.SitstkIdArticleNavigation.FitCommandeSiteAutorisee == "OUI" && s.SitstkIdArticleNavigation.FitRupture == "NON")
                .ToList();
        }
        public IEnumerable<StockSitesCourant> GetForUpdate(int siteId)
        {
            return this.gj.StockSitesCourant.Where(s => s.SitstkIdSite == siteId).ToList();
        }

        public IEnumerable<StockSitesCourant> GetToBeDeleted(int idSite)
        {
            return this.gj.StockSitesCourant.Where(x => x.SitstkIdSite == idSite && x.SitstkToBeDeleted == true).ToList();
        }

        public int Insert(StockSitesCourant stockSiteCourant)
        {
            this.gj.StockSitesCourant.Add(stockSiteCourant);
            this.gj.SaveChanges();
            return stockSiteCourant.SitstkId;
        }
        public void Delete(IEnumerable<StockSitesCourant> stocks)
        {
            this.gj.StockSitesCourant.RemoveRange(stocks);
            this.gj.SaveChanges();
        }
        #endregion
    }
}
