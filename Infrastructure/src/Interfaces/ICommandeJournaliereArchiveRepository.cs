/*
 * Declares queries and writes for CommandesJournalieresArchive rows. Most reads filter by site,
 * groupe or article, often within a start and end DateTime range. The rest cover statistics and
 * the first and last archive.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ICommandeJournaliereArchiveRepository : IBaseRepository
{
    /// <summary>
    /// Takes one int id and returns void, so callers get no count of the rows removed.
    /// </summary>
    void DeleteAllReferences(int id);

    IEnumerable<CommandesJournalieresArchive> GetAllByGroupe(int idGroupe);

    IEnumerable<CommandesJournalieresArchive> GetByActifAndGroupe(int idGroupe);

    IEnumerable<CommandesJournalieresArchive> GetByArticleId(int id);

    /// <summary>
    /// Unlike the range queries below, this takes one command date plus a string jour rather than a
    /// start and end date.
    /// </summary>
    IEnumerable<CommandesJournalieresArchive> GetByDatesAndSiteWithDependencies(DateTime dateCommande, int siteId, string jour);

    IEnumerable<CommandesJournalieresArchive> GetByDatesCommandeActifAndSite(int siteId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Filters on both a groupe id and a site id, in that order, before the date range.
    /// </summary>
    IEnumerable<CommandesJournalieresArchive> GetByDatesCommandeAndGroupeId(int groupeId, int siteId, DateTime startDate, DateTime endDate);

    IEnumerable<CommandesJournalieresArchive> GetByDatesCommandeAndSite(int siteId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Returns only a DateTime, whereas GetLastArchive returns a whole archive entity.
    /// </summary>
    DateTime GetFirstArchive();

    CommandesJournalieresArchive GetLastArchive();

    IEnumerable<CommandesJournalieresArchive> GetStatBySiteAndDatesFichesTechniques(int siteId, DateTime startDate, DateTime endDate);

    IEnumerable<CommandesJournalieresArchive> GetStatBySiteAndDatesFichesTechniquesActives(int siteId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// This and the next method take no filters at all, unlike the site and date variants above
    /// them.
    /// </summary>
    IEnumerable<CommandesJournalieresArchive> GetStatFichesTechniques();

    IEnumerable<CommandesJournalieresArchive> GetStatFichesTechniquesActives();

    IEnumerable<CommandesJournalieresArchive> GetStatParGroupe(int idSite, DateTime startDate, DateTime endDate);

    IEnumerable<CommandesJournalieresArchive> GetStatParGroupeActif(int idSite, DateTime startDate, DateTime endDate);

    void Insert(CommandesJournalieresArchive commandesJournalieresArchive);
    
}
