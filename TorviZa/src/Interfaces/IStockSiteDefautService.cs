/*
 * Declares per-site default stock operations: reading stock, technical sheets and site ids,
 * inserting stock with an int result, and deleting or flagging a site's stock.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces
{
    public interface IStockSiteDefautService
    {
        void Delete(int siteId);
        IEnumerable<StockModel> GetAllBySiteId(int siteId);
        IEnumerable<StockFicheTechniqueModel> GetFichesTechnique();
        IEnumerable<int> GetSites();
        int InsertStock(InsertStockSiteDefautCommand stock);
        void UpdateToBeDeleted(int siteId);
    }
}
