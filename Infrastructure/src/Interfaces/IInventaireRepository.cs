/*
 * Declares reading, inserting and deleting Inventaires and InventairesNf. Rows are read by
 * article, or by site with either one date or a start and end range. Each GetToBeDeleted variant
 * returns the same collection type that its Delete method takes, so the two calls chain directly.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IInventaireRepository : IBaseRepository
{
    void Delete(IEnumerable<Inventaires> inventaires);

    void DeleteNonFood(IEnumerable<InventairesNf> inventaires);

    IEnumerable<Inventaires> GetByArticleId(int articleId);

    /// <summary>
    /// Takes a single date, while GetBySiteIdAndDates below takes a range.
    /// </summary>
    IEnumerable<Inventaires> GetBySiteIdAndDate(int siteId, DateTime date);

    IEnumerable<Inventaires> GetBySiteIdAndDates(int siteId, DateTime startDate, DateTime endDate);

    IEnumerable<InventairesNf> GetNonFoodBySiteIdAndDate(int siteId, DateTime date);

    IEnumerable<InventairesNf> GetNonFoodBySiteIdAndDates(int siteId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Has the same parameters as GetNonFoodBySiteIdAndDate, but is named for feeding
    /// DeleteNonFood.
    /// </summary>
    IEnumerable<InventairesNf> GetNonFoodToBeDeleted(int siteId, DateTime date);

    IEnumerable<Inventaires> GetToBeDeleted(int siteId, DateTime date);

    void Insert(Inventaires inventaire);

    void InsertNonFood(InventairesNf inventaire);
}
