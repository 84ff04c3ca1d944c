/*
 * Declares reading, inserting and deleting Livraisons. They are read by date range with a
 * numeroPlu, by date range and site, or by site with a delivery date and optionally a command
 * date.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ILivraisonRepository : IBaseRepository
{
    /// <summary>
    /// Takes the entities themselves; GetToBeDeleted returns exactly this collection type.
    /// </summary>
    void Delete(IEnumerable<Livraisons> livraisons);

    /// <summary>
    /// dateDebut and dateFin bound the range, and numeroPlu is an int here.
    /// </summary>
    IEnumerable<Livraisons> GetByDate(DateTime dateDebut, DateTime dateFin, int numeroPlu);

    IEnumerable<Livraisons> GetByDatesAndSiteId(DateTime dateDebut, DateTime dateFin, int siteId);

    IEnumerable<Livraisons> GetBySiteAndDateLivraison(int siteId, DateTime dateLivraison);

    IEnumerable<Livraisons> GetBySiteDateLivraisonAndDateCommande(int siteId, DateTime dateLivraison, DateTime dateCommande);

    /// <summary>
    /// Same parameters as GetBySiteDateLivraisonAndDateCommande, named for supplying Delete.
    /// </summary>
    IEnumerable<Livraisons> GetToBeDeleted(int siteId, DateTime dateLivraison, DateTime dateCommande);

    void Insert(Livraisons livraison);
}
