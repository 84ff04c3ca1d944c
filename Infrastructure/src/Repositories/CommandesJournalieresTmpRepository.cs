/*
 * Keeps a staging table of daily orders: callers fill it one row at a time and empty it in one go,
 * and each call commits at once through the inherited context.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class CommandesJournalieresTmpRepository : BaseRepository, ICommandesJournalieresTmpRepository
    {
        #region "constructeur"
        public CommandesJournalieresTmpRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// Empties the staging table: every row is loaded, then removed in one SaveChanges.
        /// </summary>
        public void DeleteAll()
        {
            List<CommandesJouranliereTmpPresa> commandesASupprimer = this.db.CommandesJouranliereTmpPresa.ToList();

            // On an empty table the list is empty and SaveChanges has nothing to send.
            this.db.CommandesJouranliereTmpPresa.RemoveRange(commandesASupprimer);
            this.db.SaveChanges();
        }
        public void Insert(CommandesJouranliereTmpPresa commandeTemp)
        {
            this.db.CommandesJouranliereTmpPresa.Add(commandeTemp);
            // Each row commits on its own, so a batch that fails halfway leaves the earlier rows
            // stored.
            this.db.SaveChanges();
        }
        #endregion
    }
}
