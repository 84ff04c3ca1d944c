/*
 * Keeps order tracking rows per site and per day in two parallel tables, food and non-food, each
 * with its own column prefix. Callers read a site's rows for a day, then pass that same list back
 * to the matching Delete method. Inserts return the new key. Every write commits at once through
 * the inherited context.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class FollowingCommandesRepository : BaseRepository, IFollowingCommandesRepository
    {
        #region "constructeur"
        public FollowingCommandesRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// Clears the whole food tracking table (FrmUtilitaires, "Delete All FolowingCommandes");
        /// the non-food tracking rows are left alone.
        /// </summary>
        public void DeleteAll()
        {
            List<FolowingCommandes> followingASupprimer = this.db.FolowingCommandes.ToList();

            this.db.FolowingCommandes.RemoveRange(followingASupprimer);
            this.db.SaveChanges();
        }
        public void DeleteFollowing(IEnumerable<FolowingCommandes> following)
        {
            this.db.FolowingCommandes.RemoveRange(following);
            this.db.SaveChanges();
        }
        public void DeleteNonFood(IEnumerable<FolowingCommandesNonFood> following)
        {
            this.db.FolowingCommandesNonFood.RemoveRange(following);
            this.db.SaveChanges();
        }
        public IEnumerable<FolowingCommandes> GetFollowingBySiteIdAndJour(int siteId, string jour)
        {
            // The day is compared as an exact string, so the caller has to pass it in the stored
            // format. ToList runs the query now, so the returned list can still be passed to
            // DeleteFollowing.
            return this.db.FolowingCommandes.Where(f => f.FlwIdSite == siteId && f.FlwJourCommande == jour).ToList();
        }
        public IEnumerable<FolowingCommandesNonFood> GetFollowingNonFoodBySiteIdAndJour(int siteId, string jour)
        {
            return this.db.FolowingCommandesNonFood.Where(f => f.FlwnfIdSite == siteId && f.FlwnfJourCommande == jour).ToList();
        }
        public int InsertFollowing(FolowingCommandes followingCommande)
        {
            this.db.FolowingCommandes.Add(followingCommande);
            this.db.SaveChanges();
            // Id is read after SaveChanges, once the database has assigned it; the non-food insert
            // below works the same way.
            return followingCommande.Id;
        }
        public int InsertFollowingNonFood(FolowingCommandesNonFood followingCommande)
        {
            this.db.FolowingCommandesNonFood.Add(followingCommande);
            this.db.SaveChanges();
            return followingCommande.Id;
        }
        #endregion
    }
}
