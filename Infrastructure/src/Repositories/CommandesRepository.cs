/*
 * Handles daily order rows in CommandesJournalieres the same way, adding lookups by group and an
 * Update method that only saves. Rows returned by the getters stay tracked by the shared context,
 * so a caller can change their properties and then call Update to write them. The three deletion
 * methods differ only in scope: flagged rows of one site and day, all rows of one site and day, or
 * all rows of one day across every site.
 */
using Infrastructure.Interfaces;
using System.Linq;
using System.Collections.Generic;
using Infrastructure.Entities;
using Microsoft.EntityFrameworkCore;
using System;

namespace Infrastructure.Repositories
{
    public class CommandesRepository : BaseRepository, ICommandesRepository
    {

        #region injection de dépendance
        public CommandesRepository(IClientContext context) : base(context)
        {
        }
        #endregion injection de dépendance


        public IEnumerable<CommandesJournalieres> GetCommandeByIdSiteAndJour(int idSite, string jour)
        {
            return db.CommandesJournalieres
                        .Where(c => c.ComIdSite == idSite && c.ComCommandeJour == jour)
                        .ToList();
        }

        public CommandesJournalieres GetByIdAndJour(int siteId, int articleId, string jour)
        {
            return db.CommandesJournalieres
                    .FirstOrDefault(c => c.ComIdSite == siteId && c.ComCommandeJour == jour && c.ComIdArticle == articleId);
        }

        /// <summary>
        /// Keeps only rows whose ComPlu converts to a number above zero, so a value of 12 is kept
        /// and 0 is dropped. It also loads the related group through ComIdGroupeNavigation, letting
        /// callers read it without another query.
        /// </summary>
        public IEnumerable<CommandesJournalieres> GetByIdAndJourWithDependancies(int siteId, string jour)
        {
            return db.CommandesJournalieres
                    .Where(c => c.ComIdSite == siteId && c.ComCommandeJour == jour &&
                    Convert.ToInt32(c.ComPlu) > 0)
                    .Include(c => c.ComIdGroupeNavigation)
                    .ToList();

        }
        public IEnumerable<CommandesJournalieres> GetByJourAndGroupeId(string jour, int groupeId)
        {
            return db.CommandesJournalieres
                    .Where(c => c.ComIdGroupe == groupeId && c.ComCommandeJour == jour)
                    .ToList();
        }
        /// <summary>
        /// Commits every pending change tracked by the context, not only changes to
        /// CommandesJournalieres rows.
        /// </summary>
        public void Update()
        {
            db.SaveChanges();
        }

        /// <summary>
        /// Only rows with ComToBeDeleted set to true are removed; other rows of the same site and
        /// day stay.
        /// </summary>
        public void DeleteCommande(int id, string jour)
        {
            List<CommandesJournalieres> commandesASupprimer = db.CommandesJournalieres
                .Where(c => c.ComIdSite == id && c.ComCommandeJour == jour && c.ComToBeDeleted == true)
                .ToList();

            // Retirer les entités du contexte
            db.CommandesJournalieres.RemoveRange(commandesASupprimer);
            db.SaveChanges();
        }

        /// <summary>
        /// Clears the whole order of this site and day, whatever the deletion flag.
        /// </summary>
        public void DeleteCommandeEnCours(int id, string jour)
        {

            List<CommandesJournalieres> commandesASupprimer = db.CommandesJournalieres
                .Where(c => c.ComIdSite == id && c.ComCommandeJour == jour)
                .ToList();

            // Retirer les entités du contexte
            db.CommandesJournalieres.RemoveRange(commandesASupprimer);
            db.SaveChanges();
        }

        /// <summary>
        /// Deletes the day's rows for every site, so the order history of that day is gone for all
        /// sites.
        /// </summary>
        public void DeleteCommandeArchivee(string jour)
        {

            List<CommandesJournalieres> commandesASupprimer = db.CommandesJournalieres
                .Where(c => c.ComCommandeJour == jour)
                .ToList();

            // Retirer les entités du contexte
            db.CommandesJournalieres.RemoveRange(commandesASupprimer);
            db.SaveChanges();
        }

        public void InsertCommande(CommandesJournalieres commande)
        {
            db.CommandesJournalieres.Add(commande);
            db.SaveChanges();
        }
    }
}
