/*
 * Reads, adds and deletes daily non-food order rows in CommandesJournalieresNonFood through the
 * context held by BaseRepository, filtering by site id, day string and article id. Each write
 * method calls SaveChanges right away, so it also commits any other change pending on the same
 * context. Deletes first load the matching rows into memory, then remove them in one batch.
 */
using Infrastructure.Interfaces;
using System.Linq;
using System.Collections.Generic;
using Infrastructure.Entities;

namespace Infrastructure.Repositories
{
    public class CommandesNonFoodRepository : BaseRepository, ICommandesNonFoodRepository
    {

        #region injection de dépendance
        public CommandesNonFoodRepository(IClientContext context) : base(context)
        {
        }
        #endregion injection de dépendance

        /// <summary>
        /// Removes only the rows of this site and day whose ComnfToBeDeleted flag is true; when
        /// none match, nothing is deleted.
        /// </summary>
        public void DeleteCommandeNonFood(int id, string jour)
        {

            List<CommandesJournalieresNonFood> commandesASupprimer = db.CommandesJournalieresNonFood
                    .Where(c => c.ComnfIdSite == id && c.ComnfCommandeJour == jour && c.ComnfToBeDeleted == true)
                    .ToList();

            db.CommandesJournalieresNonFood.RemoveRange(commandesASupprimer);

            db.SaveChanges();
        }

        /// <summary>
        /// Removes every non-food row of the day for all sites, whatever the deletion flag.
        /// </summary>
        public void DeleteCommandeNonFood(string jour)
        {

            List<CommandesJournalieresNonFood> commandesASupprimer = db.CommandesJournalieresNonFood
                    .Where(c => c.ComnfCommandeJour == jour)
                    .ToList();

            db.CommandesJournalieresNonFood.RemoveRange(commandesASupprimer);

            db.SaveChanges();
        }

        public void InsertCommandeNonFood(CommandesJournalieresNonFood commande)
        {
            db.CommandesJournalieresNonFood.Add(commande);
            db.SaveChanges();
        }

        /// <summary>
        /// ToList runs the query at once, so callers get a filled list rather than a deferred
        /// query.
        /// </summary>
        public IEnumerable<CommandesJournalieresNonFood> GetCommandeNonFoodByIdSiteAndJour(int idSite, string jour)
        {
            return db.CommandesJournalieresNonFood
                        .Where(c => c.ComnfIdSite == idSite && c.ComnfCommandeJour == jour)
                        .ToList();
        }

        /// <summary>
        /// Returns null when no row matches the site, day and article.
        /// </summary>
        public CommandesJournalieresNonFood GetCommandeNonFoodBySiteArticleAndJour(int idSite, int idArticle, string jour)
        {
            return db.CommandesJournalieresNonFood
                    .FirstOrDefault(c => c.ComnfIdSite == idSite && c.ComnfCommandeJour == jour && c.ComnfIdArticle == idArticle);
        }
    }
}
