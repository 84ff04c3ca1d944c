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
            List<FolowingCommandes> followingASupprimer = this.gj.FolowingCommandes.ToList();

            this.gj.FolowingCommandes.RemoveRange(followingASupprimer);
            this.gj.SaveChanges();
        }
        public void DeleteFollowing(IEnumerable<FolowingCommandes> following)
        {
            this.gj.FolowingCommandes.RemoveRange(following);
            this.gj.SaveChanges();
        }
        public void DeleteNonFood(IEnumerable<FolowingCommandesNonFood> following)
        {
            this.gj.FolowingCommandesNonFood.RemoveRange(following);
            this.gj.SaveChanges();
        }
        public IEnumerable<FolowingCommandes> GetFollowingBySiteIdAndJour(int siteId, string jour)
        {
            return this.gj.FolowingCommandes.Where(f => f.FlwIdSite == siteId && f.FlwJourCommande == jour).ToList();
        }
        public IEnumerable<FolowingCommandesNonFood> GetFollowingNonFoodBySiteIdAndJour(int siteId, string jour)
        {
            return this.gj.FolowingCommandesNonFood.Where(f => f.FlwnfIdSite == siteId && f.FlwnfJourCommande == jour).ToList();
        }
        public int InsertFollowing(FolowingCommandes followingCommande)
        {
            this.gj.FolowingCommandes.Add(followingCommande);
            this.gj.SaveChanges();
            return followingCommande.Id;
        }
        public int InsertFollowingNonFood(FolowingCommandesNonFood followingCommande)
        {
            this.gj.FolowingCommandesNonFood.Add(followingCommande);
            this.gj.SaveChanges();
            return followingCommande.Id;
        }
        #endregion
    }
}
