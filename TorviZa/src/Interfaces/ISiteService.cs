/*
 * Declares site reads, either all sites or those filtered by active and visible. It also declares
 * an insert returning an int, an update, and IsDefinitive updates for one site or for all.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ISiteService
{
    IEnumerable<SiteModel> GetAll();
    IEnumerable<SiteModel> GetAllActive();
    IEnumerable<SiteModel> GetAllActiveAndVisible();
    SiteModel GetById(int id);
    int Insert(InsertSiteCommand site);
    void Update(UpdateSiteCommand site);
    void UpdateAllIsDefinitive(bool isDefinitive);
    void UpdateIsDefinitive(int siteId, bool isDefinitive);
}
