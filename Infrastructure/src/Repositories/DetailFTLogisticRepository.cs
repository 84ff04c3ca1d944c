/*
 * Reads and writes logistic detail rows that link a technical sheet to a component, using the
 * context held by the base repository. Queries filter by sheet id, component id or lists of ids,
 * and ToList loads the results before they are returned. Insert and both deletes call SaveChanges
 * at once, so each one commits on its own. A boolean deletion flag on each row separates the two
 * lookups: GetItemsToDelete reads a sheet's rows whose flag is false, while Delete removes only
 * the sheet's rows whose flag is true.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Repositories;

public class DetailFTLogisticRepository : BaseRepository, IDetailFTLogisticRepository
{
    public DetailFTLogisticRepository(IClientContext context) : base(context)
    {
    }

    public IEnumerable<DetailFtlogistic> GetItemsToDelete(int id)
    {
        return db.DetailFtlogistic.Where(l => l.DetftlIdFicheTchnique == id && l.DetftlToBeDeleted == false).ToList();
    }

    /// <summary>
    /// Supplier and brand navigations are eager-loaded and rows come back largest quantity first;
    /// putting the sort before the filter does not change that order.
    /// </summary>
    public IEnumerable<DetailFtlogistic> GetByIdFicheTechnique(int id)
    {
        return db.DetailFtlogistic
            .Include(x => x.DetftlIdFournisseurNavigation)
            .Include(x => x.DetftlIdMarqueNavigation)
            .OrderByDescending(x => x.DetftlQuantite)
            .Where(l => l.DetftlIdFicheTchnique == id).ToList();
    }

    public IEnumerable<DetailFtlogistic> GetByIdsFicheTechnique(IEnumerable<int> ids)
    {
        // The id list becomes an IN test in the query, so an empty list matches no row and gives
        // an empty result.
        return db.DetailFtlogistic.Where(l => ids.Contains(l.DetftlIdFicheTchnique)).ToList();
    }

    public DetailFtlogistic? GetByIdFicheTechniqueAndIdComposant(int idFiche, int idComposant)
    {
        // Gives null when no row has this sheet and component pair; if several do, no order is
        // set, so which one comes back is not fixed.
        return db.DetailFtlogistic.FirstOrDefault(l =>
            l.DetftlIdFicheTchnique == idFiche && l.DetftlIdComposant == idComposant);
    }

    public IEnumerable<DetailFtlogistic> GetByIdComposant(int idComposant)
    {
        return db.DetailFtlogistic.Where(l => l.DetftlIdComposant == idComposant)
            .Include(f => f.DetftlIdFicheTchniqueNavigation)
            .ToList();
    }

    public IEnumerable<DetailFtlogistic> GetByIdsIncludeFicheTechnique(IEnumerable<int> ids)
    {
        return db.DetailFtlogistic.Include(f => f.DetftlIdFicheTchniqueNavigation)
            .Where(l => ids.Contains(l.DetftlIdComposant)).ToList();
    }

    public void Insert(DetailFtlogistic detailLogistique)
    {
        db.DetailFtlogistic.Add(detailLogistique);
        db.SaveChanges();
    }

    public void DeleteById(int id)
    {
        // The matching rows are loaded and then marked for removal; an id with no row removes
        // nothing.
        db.DetailFtlogistic.RemoveRange(db.DetailFtlogistic.Where(l => l.Id == id));
        db.SaveChanges();
    }

    public void Delete(int id)
    {
        db.DetailFtlogistic.RemoveRange(db.DetailFtlogistic.Where(l =>
            l.DetftlIdFicheTchnique == id && l.DetftlToBeDeleted == true));
        db.SaveChanges();
    }
}
