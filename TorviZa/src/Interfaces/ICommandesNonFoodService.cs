/*
 * Declares the non-food counterpart of the commande operations: reads, inserts, updates and
 * deletes per site and per jour, plus lookups of articles with their group and of all sites. Jour
 * is passed as a string throughout. InsertFollowingCommandeNonFood is the only insert that returns
 * an int.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ICommandesNonFoodService
{
    void DeleteCommandeNonFood(int siteId, string jour);
    void DeleteCommandeNonFoodAfterArchive(string jour);
    void DeleteFollowingCommandeNonFood(int idSite, string jour);
    IEnumerable<ArticlesNonFoodGestionModel> GetAllArticlesWithGroup();
    IEnumerable<SiteNomModel> GetAllSites();
    IEnumerable<CommandeJournaliereNonFoodModel> GetCommandeNonFoodBySiteIdAndJour(int siteId, string jour);
    IEnumerable<FollowingCommandeModel> GetFollowingNonFoodBySiteIdAndJour(int siteId, string jour);
    void InsertCommandeNonFood(CommandeJournaliereNonFoodModel commande);
    int InsertFollowingCommandeNonFood(FollowingCommandeModel commande);
    /// <summary>
    /// Takes a single flag and no site id, unlike the per-site members.
    /// </summary>
    void UpdateAllIsDefinitive(bool isDefinitive);
    void UpdateBloquageCommande(string isBlocked, string commandeJour);
    void UpdateCommandeNonFood(int idSite, int idArticle, string jour, UpdateCommandeNonFoodGestionCommand commandeNf);
    void UpdateCommandeNonFoodToBeDelete(string jour, int siteId);
}
