/*
 * Declares reading, inserting and deleting CommandesJournalieresNonFood rows keyed by site,
 * article and a string jour.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ICommandesNonFoodRepository : IBaseRepository
{
    void DeleteCommandeNonFood(int id, string jour);

    /// <summary>
    /// This overload takes only jour, with no id, so its match is wider than the two-argument form
    /// above.
    /// </summary>
    void DeleteCommandeNonFood(string jour);

    IEnumerable<CommandesJournalieresNonFood> GetCommandeNonFoodByIdSiteAndJour(int idSite, string jour);

    /// <summary>
    /// Parameters run site, then article, then jour, and the result is a single entity rather than
    /// a collection.
    /// </summary>
    CommandesJournalieresNonFood GetCommandeNonFoodBySiteArticleAndJour(int idSite, int idArticle, string jour);

    void InsertCommandeNonFood(CommandesJournalieresNonFood commande);
    
}
