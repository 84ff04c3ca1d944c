/*
 * Declares reading and inserting both Groupes and GroupesNf, with each insert returning an int.
 * Only the non-food kind has a delete.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IGroupeRepository : IBaseRepository
{
    void DeleteNonFood(int id);

    IEnumerable<Groupes> GetAllGroupes();

    IEnumerable<GroupesNf> GetAllNonFood();

    Groupes GetGroupeById(int id);

    /// <summary>
    /// Returns Groupes only; there is no matching active filter for GroupesNf.
    /// </summary>
    IEnumerable<Groupes> GetGroupesActifs();

    GroupesNf GetNonFoodById(int id);

    int InsertGroupe(Groupes groupe);

    int InsertNonFood(GroupesNf groupe);
    
}
