/*
 * Declares the data-access contract for Pertes entities on top of IBaseRepository: one insert, a
 * batch delete, and queries filtered by article, group, site and dates, several paired with an
 * Actif or Active variant taking identical parameters.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface IPerteRepository : IBaseRepository
    {
        void Insert(Pertes perte);

        void Delete(IEnumerable<Pertes> pertes);

        IEnumerable<Pertes> GetByArticleId(int articleId);

        IEnumerable<Pertes> GetByGroupeIdAndDate(int groupeId, int siteId, DateTime startDate, DateTime endDate);

        IEnumerable<Pertes> GetByGroupeIdAndDateActif(int groupeId, int siteId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Takes a single date, whereas GetBySiteIdAndDates takes a start and end date.
        /// </summary>
        IEnumerable<Pertes> GetBySiteIdAndDate(int siteId, DateTime date);

        IEnumerable<Pertes> GetBySiteIdAndDates(int siteId, DateTime startDate, DateTime endDate);

        IEnumerable<Pertes> GetBySiteIdAndDatesActive(int siteId, DateTime startDate, DateTime endDate);

        IEnumerable<Pertes> GetStatByGroupe(int siteId, DateTime startDate, DateTime endDate);

        IEnumerable<Pertes> GetStatByGroupeActif(int siteId, DateTime startDate, DateTime endDate);

        IEnumerable<Pertes> GetToBeDeleted(int siteId, DateTime date);
    }
}
