/*
 * Declares StockSitesCourant storage by site: insert returning an int, batch delete of a
 * collection, and three queries taking a site id, including GetForUpdate and GetToBeDeleted.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface IStockSitesCourantRepository : IBaseRepository
    {
        int Insert(StockSitesCourant stockSiteCourant);

        void Delete(IEnumerable<StockSitesCourant> stocks);

        IEnumerable<StockSitesCourant> GetBySiteId(int siteId);

        IEnumerable<StockSitesCourant> GetForUpdate(int siteId);

        IEnumerable<StockSitesCourant> GetToBeDeleted(int idSite);
    }
}
