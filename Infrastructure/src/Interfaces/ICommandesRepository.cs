/*
 * Declares reading, inserting and deleting CommandesJournalieres rows. Rows are looked up by site,
 * article, groupe and a string jour, and three separate delete methods are distinguished by name.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ICommandesRepository : IBaseRepository
{
    void DeleteCommande(int id, string jour);

    void DeleteCommandeArchivee(string jour);

    void DeleteCommandeEnCours(int id, string jour);

    /// <summary>
    /// The first two ints are site then article, despite the method name mentioning only an id, and
    /// a single entity is returned.
    /// </summary>
    CommandesJournalieres GetByIdAndJour(int siteId, int articleId, string jour);

    IEnumerable<CommandesJournalieres> GetByIdAndJourWithDependancies(int siteId, string jour);
    /// <summary>
    /// Parameter order is jour first, then groupeId, which is the reverse of the other lookups
    /// here.
    /// </summary>
    IEnumerable<CommandesJournalieres> GetByJourAndGroupeId(string jour, int groupeId);

    IEnumerable<CommandesJournalieres> GetCommandeByIdSiteAndJour(int idSite, string jour);

    void InsertCommande(CommandesJournalieres commande);
    
}
