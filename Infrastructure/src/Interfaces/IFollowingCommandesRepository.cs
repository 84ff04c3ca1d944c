/*
 * Declares reading FolowingCommandes and FolowingCommandesNonFood rows by site and jour, inserting
 * them, and deleting a given set. DeleteAll also clears everything, and both inserts return an
 * int.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IFollowingCommandesRepository : IBaseRepository
{
    void DeleteAll();

    /// <summary>
    /// Takes the entities themselves rather than ids, so callers usually pass rows obtained from
    /// GetFollowingBySiteIdAndJour.
    /// </summary>
    void DeleteFollowing(IEnumerable<FolowingCommandes> following);

    void DeleteNonFood(IEnumerable<FolowingCommandesNonFood> following);

    IEnumerable<FolowingCommandes> GetFollowingBySiteIdAndJour(int siteId, string jour);

    IEnumerable<FolowingCommandesNonFood> GetFollowingNonFoodBySiteIdAndJour(int siteId, string jour);

    /// <summary>
    /// Returns an int, unlike the void inserts of most repositories here.
    /// </summary>
    int InsertFollowing(FolowingCommandes followingCommande);

    int InsertFollowingNonFood(FolowingCommandesNonFood followingCommande);
    
}
