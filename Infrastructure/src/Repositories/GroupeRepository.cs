/*
 * Reads and writes two group tables, Groupes and GroupesNf, through the db context inherited from
 * BaseRepository. Reads are materialized with ToList, and each insert or delete saves at once, so
 * every change is committed before the method returns.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class GroupeRepository : BaseRepository, IGroupeRepository
{
    public GroupeRepository(IClientContext context) : base(context) { }

    public IEnumerable<Groupes> GetAllGroupes()
    {
        return db.Groupes.ToList();
    }

    public IEnumerable<Groupes> GetGroupesActifs()
    {
        // Only groups whose active and statistics flags both hold the exact string "OUI" and whose
        // label is not empty are kept.
        return db.Groupes.Where(g => g.GrpActif == "OUI" && g.GrpStatistique == "OUI" && g.GrpLibelle != "").ToList();
    }
    
    public IEnumerable<GroupesNf> GetAllNonFood()
    {
        return db.GroupesNf.ToList();
    }

    public GroupesNf GetNonFoodById(int id)
    {
        return db.GroupesNf.FirstOrDefault(g => g.GrpnfId == id) ?? null;
    }
    
    public Groupes? GetGroupeById(int id)
    {
        return db.Groupes.FirstOrDefault(g => g.GrpId == id) ?? null;
    }

    public int InsertNonFood(GroupesNf groupe)
    {
        db.GroupesNf.Add(groupe);
        db.SaveChanges();
        // The id is read after SaveChanges, so a key generated by the database is already set on
        // the entity.
        return groupe.GrpnfId ;
    }
    
    public int InsertGroupe(Groupes groupe)
    {
        db.Groupes.Add(groupe);
        db.SaveChanges();
        return groupe.GrpId ;
    }

    public void DeleteNonFood(int id)
    {
        var groupeToDelete = this.GetNonFoodById(id);
        db.GroupesNf.Remove(groupeToDelete!);
        db.SaveChanges();
    }
}
