using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class CommandeJournaliereArchiveRepository : BaseRepository, ICommandeJournaliereArchiveRepository
    {
        #region "constructeur"
        public CommandeJournaliereArchiveRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// Removes every archived order of the article, whatever its site or date.
        /// </summary>
        public void DeleteAllReferences(int id)
        {
            this.db.CommandesJournalieresArchive.RemoveRange(this.db.CommandesJournalieresArchive.Where(a => a.ArchcomIdArticle == id));
            this.db.SaveChanges();
        }

        public IEnumerable<CommandesJournalieresArchive> GetAllByGroupe(int idGroupe)
        {
            return this.db.CommandesJournalieresArchive.Where(a => a.ArchcomIdGroupe == idGroupe).ToList();
        }

        /// <summary>
        /// Archived orders of the group whose product sheet is active ("OUI"), with the sheet
        /// loaded for its sale price.
        /// </summary>
        public IEnumerable<CommandesJournalieresArchive> GetByActifAndGroupe(int idGroupe)
        {
            return this.db.CommandesJournalieresArchive
                .Include(a => a.ArchcomIdArticleNavigation)
                .Where(a => a.ArchcomIdGroupe == idGroupe && a.ArchcomIdArticleNavigation.FitFicheActive == "OUI")
                .ToList();
        }

        public IEnumerable<CommandesJournalieresArchive> GetByArticleId(int id)
        {
            return this.db.CommandesJournalieresArchive.Where(a => a.ArchcomIdArticle == id).ToList();
        }

        /// <summary>
        /// ARCHCOM_DateCommande is a date column, so only the date part of dateCommande is
        /// compared. Group and product sheet are loaded for the search grid.
        /// </summary>
        public IEnumerable<CommandesJournalieresArchive> GetByDatesAndSiteWithDependencies(DateTime dateCommande, int siteId, string jour)
        {
            return this.db.CommandesJournalieresArchive
                .Include(a => a.ArchcomIdGroupeNavigation)
                .Include(a => a.ArchcomIdArticleNavigation)
                .Where(a => a.ArchcomDateCommande == dateCommande.Date && a.ArchcomIdSite == siteId && a.ArchcomCommandeJour == jour)
                .ToList();
        }

        public IEnumerable<CommandesJournalieresArchive> GetByDatesCommandeActifAndSite(int siteId, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdSite == siteId && a.ArchcomIdArticleNavigation.FitFicheActive == "OUI")
                .ToList();
        }

        public IEnumerable<CommandesJournalieresArchive> GetByDatesCommandeAndGroupeId(int groupeId, int siteId, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdGroupe == groupeId && a.ArchcomIdSite == siteId)
                .ToList();
        }

        /// <summary>
        /// Both bounds are inclusive, as in the loss and inventory repositories.
        /// </summary>
        public IEnumerable<CommandesJournalieresArchive> GetByDatesCommandeAndSite(int siteId, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdSite == siteId)
                .ToList();
        }

        /// <summary>
        /// Earliest archived order date; today's date when the archive is empty, so a date picker
        /// can still take the value.
        /// </summary>
        public DateTime GetFirstArchive()
        {
            var first = this.db.CommandesJournalieresArchive.OrderBy(a => a.ArchcomDateCommande).FirstOrDefault();
            return first != null ? first.ArchcomDateCommande : DateTime.Today;
        }

        /// <summary>
        /// The row with the latest order date; null when the archive is empty.
        /// </summary>
        public CommandesJournalieresArchive GetLastArchive()
        {
            return this.db.CommandesJournalieresArchive.OrderByDescending(a => a.ArchcomDateCommande).FirstOrDefault();
        }

        public IEnumerable<CommandesJournalieresArchive> GetStatBySiteAndDatesFichesTechniques(int siteId, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdSite == siteId)
                .ToList();
        }

        public IEnumerable<CommandesJournalieresArchive> GetStatBySiteAndDatesFichesTechniquesActives(int siteId, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdSite == siteId && a.ArchcomIdArticleNavigation.FitFicheActive == "OUI")
                .ToList();
        }

        /// <summary>
        /// Every archived order with its product sheet loaded (StatFicheService reads the final sale
        /// price), sorted by article name for the statistics grid.
        /// </summary>
        public IEnumerable<CommandesJournalieresArchive> GetStatFichesTechniques()
        {
            return this.db.CommandesJournalieresArchive
                .Include(a => a.ArchcomIdArticleNavigation)
                .OrderBy(a => a.ArchcomNomArticle)
                .ToList();
        }

        public IEnumerable<CommandesJournalieresArchive> GetStatFichesTechniquesActives()
        {
            return this.db.CommandesJournalieresArchive
                .Include(a => a.ArchcomIdArticleNavigation)
                .Where(a => a.ArchcomIdArticleNavigation.FitFicheActive == "OUI")
                .OrderBy(a => a.ArchcomNomArticle)
                .ToList();
        }

        /// <summary>
        /// Orders of the site and period in statistics groups ("OUI"), with the group loaded for its
        /// label; same filter as PerteRepository.GetStatByGroupe.
        /// </summary>
        public IEnumerable<CommandesJournalieresArchive> GetStatParGroupe(int idSite, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Include(a => a.ArchcomIdGroupeNavigation)
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdSite == idSite && a.ArchcomIdGroupeNavigation.GrpStatistique == "OUI")
                .ToList();
        }

        /// <summary>
        /// Same as GetStatParGroupe, restricted to active product sheets.
        /// </summary>
        public IEnumerable<CommandesJournalieresArchive> GetStatParGroupeActif(int idSite, DateTime startDate, DateTime endDate)
        {
            return this.db.CommandesJournalieresArchive
                .Include(a => a.ArchcomIdGroupeNavigation)
                .Where(a => a.ArchcomDateCommande >= startDate && a.ArchcomDateCommande <= endDate && a.ArchcomIdSite == idSite && a.ArchcomIdArticleNavigation.FitFicheActive == "OUI" && a.ArchcomIdGroupeNavigation.GrpStatistique == "OUI")
                .ToList();
        }

        public void Insert(CommandesJournalieresArchive commandesJournalieresArchive)
        {
            this.db.CommandesJournalieresArchive.Add(commandesJournalieresArchive);
            this.db.SaveChanges();
        }
        #endregion
    }
}
