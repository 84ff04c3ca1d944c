/*
 * Reads and edits loss records through the db context inherited from BaseRepository. Most reads
 * filter by site and an inclusive date range. Some also narrow by group, by an active article
 * sheet or by a statistical group, reaching those flags through navigation properties. Each read
 * builds a list, which is empty when nothing matches. Insert saves at once, while Delete leaves
 * saving to the caller.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    public class PerteRepository(IClientContext context) : BaseRepository(context), IPerteRepository
    {
        public IEnumerable<Pertes> GetByArticleId(int articleId)
        {
            return db.Pertes.Where(i => i.PerIdArticle == articleId).ToList();
        }

        public IEnumerable<Pertes> GetBySiteIdAndDates(int siteId, DateTime startDate, DateTime endDate)
        {
            // Both bounds are inclusive days: the column is a date, and the bounds are compared
            // as dates.
            return db.Pertes.Where(i => i.PerDate >= startDate && i.PerDate <= endDate && i.PerIdSite == siteId).ToList();
        }

        public IEnumerable<Pertes> GetBySiteIdAndDatesActive(int siteId, DateTime startDate, DateTime endDate)
        {
            // Same range as GetBySiteIdAndDates, keeping only losses whose article sheet is marked
            // active with the exact string "OUI".
            return db.Pertes.Where(i => i.PerDate >= startDate && i.PerDate <= endDate && i.PerIdSite == siteId && i.PerIdArticleNavigation.FitFicheActive == "OUI").ToList();
        }

        public IEnumerable<Pertes> GetBySiteIdAndDate(int siteId, DateTime date)
        {
            // The losses of the site for that one day.
            return db.Pertes.Where(i => i.PerDate == date.Date && i.PerIdSite == siteId).ToList();
        }

        /// <summary>
        /// Both the group and the site must match.
        /// </summary>
        public IEnumerable<Pertes> GetByGroupeIdAndDate(int groupeId, int siteId, DateTime startDate, DateTime endDate)
        {
            return db.Pertes.Where(i => i.PerDate >= startDate && i.PerDate <= endDate && i.PerIdGroupe == groupeId && i.PerIdSite == siteId).ToList();
        }

        public IEnumerable<Pertes> GetByGroupeIdAndDateActif(int groupeId, int siteId, DateTime startDate, DateTime endDate)
        {
            return db.Pertes.Where(i => i.PerDate >= startDate && i.PerDate <= endDate && i.PerIdGroupe == groupeId && i.PerIdSite == siteId && i.PerIdArticleNavigation.FitFicheActive == "OUI").ToList();
        }

        public IEnumerable<Pertes> GetStatByGroupe(int siteId, DateTime startDate, DateTime endDate)
        {
            // The statistical flag is read from the loss's group, not from its article.
            return db.Pertes.Where(i => i.PerDate >= startDate && i.PerDate <= endDate && i.PerIdSite == siteId && i.GroupesNavigation.GrpStatistique == "OUI").ToList();
        }

        public IEnumerable<Pertes> GetStatByGroupeActif(int siteId, DateTime startDate, DateTime endDate)
        {
            return db.Pertes.Where(i => i.PerDate >= startDate && i.PerDate <= endDate && i.PerIdSite == siteId && i.PerIdArticleNavigation.FitFicheActive == "OUI" && i.GroupesNavigation.GrpStatistique == "OUI").ToList();
        }

        public IEnumerable<Pertes> GetToBeDeleted(int siteId, DateTime date)
        {
            // The date argument is truncated with .Date, so any time part on it does not change
            // the day matched.
            return db.Pertes.Where(i => i.PerDate == date.Date && i.PerIdSite == siteId && i.PerToBeDeleted == true).ToList();
        }

        public void Insert(Pertes perte)
        {
            db.Pertes.Add(perte);
            db.SaveChanges();
        }

        /// <summary>
        /// Only marks the rows for removal. Unlike Insert, this method does not call SaveChanges,
        /// so the caller must save the context for the delete to reach the database.
        /// </summary>
        public void Delete(IEnumerable<Pertes> pertes)
        {
            db.Pertes.RemoveRange(pertes);
        }
    }
}
