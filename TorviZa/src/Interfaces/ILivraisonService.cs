/*
 * Declares livraison operations for a site: reads by livraison date, commande reads by a jour
 * string, and an insert. Delete and UpdateToBeDeleted take the same site id, dateLivraison and
 * dateCommande triple.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ILivraisonService
{
    void Delete(int siteId, DateTime dateLivraison, DateTime dateCommande);
    IEnumerable<LivraisonModel> GetBySiteIdAndDateLivraison(int siteId, DateTime dateLivraison);
    IEnumerable<CommandeLivraisonModel> GetCommandes(int siteId, string jour);
    LivraisonSiteModel GetSiteById(int id);
    void Insert(InsertLivraisonCommand livraison);
    void UpdateToBeDeleted(int siteId, DateTime dateLivraison, DateTime dateCommande);
}
