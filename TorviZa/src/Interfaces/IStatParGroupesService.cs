/*
 * Declares statistics queries by site and group. Loss and archived daily order queries take a site
 * id and a start and end date, with "Actif" variants of each. Groups, sites, sites with their
 * colour and the last archived order are fetched with no arguments.
 */
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.Interfaces
{
    public interface IStatParGroupesService
    {
        IEnumerable<GroupeValueModel> GetAllPertes(int idSite, DateTime startDate, DateTime endDate);
        IEnumerable<StatGroupeCommandeModel> GetCommandesJournalieresArchiveByArticle(int idSite, DateTime startDate, DateTime endDate);
        IEnumerable<StatGroupeCommandeModel> GetCommandesJournalieresArchiveByArticleActif(int idSite, DateTime startDate, DateTime endDate);
        IEnumerable<StatGroupeModel> GetGroupes();
        CommandesJournalieresArchive GetLastCommande();
        IEnumerable<GroupeValueModel> GetPertesActif(int idSite, DateTime startDate, DateTime endDate);
        IEnumerable<StatSiteModel> GetSites();
        IEnumerable<StatParSiteModel> GetSitesWithCouleur();
    }
}
