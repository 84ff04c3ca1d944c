/*
 * Declares non-food inventaire operations keyed by site id and a DateTime: reads for one date or a
 * start-to-end range, an insert from a command, a hard delete and UpdateInventairesToBeDeleted.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IGestionInventairesPertesNonFoodService
{
    void Delete(int siteId, DateTime date);
    IEnumerable<ArticleGestionInventairePerte> GetArticles();
    IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDate(int siteId, DateTime date);
    IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDates(int siteId, DateTime startTime,
        DateTime endTime);
    void InsertInventaires(InsertInventaireNonFoodCommand inventaire);
    void UpdateInventairesToBeDeleted(int siteId, DateTime date);
}
