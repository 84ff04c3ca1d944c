/*
 * Declares the commande operations that callers program against. Most members are keyed by an int
 * site id and a jour passed as a string. Reads return IEnumerable sequences of models, and inserts
 * take either a model or a command object. InsertFollowingCommande is the only insert that returns
 * an int; every other insert and every update returns void.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ICommandeService
{
    void DeleteAllFromCommandeTemporaire();
    void DeleteCommande(int siteId, string jour);
    void DeleteCommandeArchivee(string jour);
    void DeleteCommandeEnCours(int siteId, string jour);
    void DeleteFollowingCommande(int idSite, string jour);
    IEnumerable<CommandeModel> GetCommandeBySiteIdAndJour(int siteId, string jour);
    IEnumerable<FollowingCommandeModel> GetFollowingBySiteIdAndJour(int siteId, string jour);
    /// <summary>
    /// Takes jour as an int here, unlike the string jour used by the other members.
    /// </summary>
    int GetStock(StockSitesCourantCommandeModel stock, int jour);
    IEnumerable<StockSitesCourantCommandeModel> GetStocksBySiteId(int siteId);
    void InsertArchive(InsertArchiveCommandeCommand commandeArchive);
    void InsertCommand(CommandeModel commande);
    void InsertCommandeTemporaire(InsertCommandeTmpCommand commandeTmp);
    int InsertFollowingCommande(FollowingCommandeModel commande);
    /// <summary>
    /// Takes isBlocked as a string rather than a bool, together with the commande jour.
    /// </summary>
    void UpdateBloquageCommande(string isBlocked, string commandeJour);
    void UpdateCommandeJournaliere(int articleId, int siteId, string jour, UpdateCommandesJournalieresFrmGestionCommand commande);
    void UpdateCommandeToBeDeleted(string jour, int siteId);
    void UpdateOrdreDansFicheTechnique(int ordreDansGroupe, int ficheTechniqueId);
    void UpdateSite(int id, bool commandeDefinitive);
}
