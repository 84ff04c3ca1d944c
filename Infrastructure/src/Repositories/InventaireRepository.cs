/*
 * Queries and maintains inventory rows in two tables, Inventaires and InventairesNf, filtering by
 * site and by one day or a range of days. The non-food methods mirror the food ones field for
 * field. Cleanup takes two steps: a ToBeDeleted query fetches the flagged rows for a site and day,
 * and the matching delete method then removes that list in one SaveChanges.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class InventaireRepository : BaseRepository, IInventaireRepository
{
    public InventaireRepository(IClientContext context) : base(context) { }

    public IEnumerable<Inventaires>? GetByArticleId(int articleId)
    {
        // An article with no rows gives an empty list; this method never returns null itself.
        var result = db.Inventaires.Where(i => i.InvIdArticle == articleId).ToList();
        return result;
    }

    /// <summary>
    /// Both bounds are inclusive days: the column is a date, and the bounds are compared as dates.
    /// </summary>
    public IEnumerable<Inventaires>? GetBySiteIdAndDates(int siteId, DateTime startDate, DateTime endDate)
    {
        var result = db.Inventaires.Where(i => i.InvDate >= startDate && i.InvDate <= endDate && i.InvIdSite == siteId)
            .ToList();
        return result;
    }

    /// <summary>
    /// The rows of the site for that one day.
    /// </summary>
    public IEnumerable<Inventaires> GetBySiteIdAndDate(int siteId, DateTime date)
    {
        // date.Date drops the time part, so a call made with a 14:30 timestamp still matches the
        // rows of that day.
        var result = db.Inventaires.Where(i => i.InvDate == date.Date && i.InvIdSite == siteId).ToList();
        return result;
    }

    /// <summary>
    /// Same day as GetBySiteIdAndDate, narrowed to rows flagged for deletion; the result is
    /// meant to be handed to Delete.
    /// </summary>
    public IEnumerable<Inventaires> GetToBeDeleted(int siteId, DateTime date)
    {
        var result = db.Inventaires.Where(i => i.InvDate == date.Date && i.InvIdSite == siteId && i.InvToBeDeleted == true)
            .ToList();
        return result;
    }

    public void Insert(Inventaires inventaire)
    {
        db.Inventaires.Add(inventaire);
        db.SaveChanges();
    }

    public void Delete(IEnumerable<Inventaires>? inventaires)
    {
        // All the given rows are removed in a single SaveChanges call, so the batch is committed
        // together.
        db.Inventaires.RemoveRange(inventaires);
        db.SaveChanges();
    }

    public IEnumerable<InventairesNf> GetNonFoodBySiteIdAndDates(int siteId, DateTime startDate, DateTime endDate)
    {
        var result = db.InventairesNf.Where(i => i.InvnfDate >= startDate && i.InvnfDate <= endDate && i.InvnfIdSite == siteId)
            .ToList();
        return result;
    }

    public IEnumerable<InventairesNf> GetNonFoodBySiteIdAndDate(int siteId, DateTime date)
    {
        // Non-food counterpart of GetBySiteIdAndDate, which truncates the date in the same way.
        var result = db.InventairesNf.Where(i => i.InvnfDate == date.Date && i.InvnfIdSite == siteId).ToList();
        return result;
    }

    public IEnumerable<InventairesNf> GetNonFoodToBeDeleted(int siteId, DateTime date)
    {
        var result = db.InventairesNf.Where(i => i.InvnfDate == date.Date && i.InvnfIdSite == siteId && i.InvnfToBeDeleted == true)
            .ToList();
        return result;
    }

    public void InsertNonFood(InventairesNf inventaire)
    {
        db.InventairesNf.Add(inventaire);
        db.SaveChanges();
    }

    public void DeleteNonFood(IEnumerable<InventairesNf>? inventaires)
    {
        db.InventairesNf.RemoveRange(inventaires);
        db.SaveChanges();
    }
}
