/*
 * Reads and writes TorteVanAdmin records through the EF Core context `db` inherited from
 * BaseRepository. The lookups differ mainly in which navigations they eager-load and which text
 * flags ("OUI"/"NON") they filter on. Insert and Update save at once. Delete and
 * DeleteInDependants only mark rows for removal on the tracked context; nothing reaches the
 * database until SaveChanges runs on that same context.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Repositories;

public class FichesTechniquesRepository : BaseRepository, ITorteVanRepository
{
    public FichesTechniquesRepository(IClientContext context) : base(context) { }

    public int CountAllRecipes()
    {
        return db.TorteVanAdmin.Count();
    }

    public IEnumerable<TorteVanAdmin> GetFichesTechniquesByIngredientId(int id)
    {
        // Matches sheets with at least one ingredient line whose DetftiFtcomposee is "NON" for
        // this component id. The Include is not filtered, so each returned sheet carries all of
        // its ingredient lines, not only the matching one.
        return db.TorteVanAdmin.Where(f => f.DetailFtingredients
            .Any(i => i.DetftiIdComposant == id && i.DetftiFtcomposee == "NON")).Include(f => f.DetailFtingredients).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetFichesTechniquesBySousRecetteId(int id)
    {
        // Same filter as the ingredient lookup but with the flag "OUI". Parameters and all
        // ingredient lines are loaded with each matching sheet.
        return db.TorteVanAdmin.Include(f => f.DetailFtparametres).Include(f => f.DetailFtingredients)
            .Where(f => f.DetailFtingredients.Any(i => i.DetftiIdComposant == id && i.DetftiFtcomposee == "OUI")).ToList();
    }
    
    public IEnumerable<TorteVanAdmin> GetFichesTechniquesBySousRecetteIds(IEnumerable<int> ids)
    {
        // `ids.Contains` becomes an SQL IN list. An empty `ids` matches no sheet and yields an
        // empty list.
        return db.TorteVanAdmin.Include(f => f.DetailFtparametres).Include(f => f.DetailFtingredients)
            .Where(f => f.DetailFtingredients.Any(i => ids.Contains(i.DetftiIdComposant) && i.DetftiFtcomposee == "OUI")).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetByIds(IEnumerable<int> ids)
    {
        // An empty `ids` returns an empty list. Ids with no matching row are simply absent, so the
        // result can be shorter than `ids`.
        return db.TorteVanAdmin.Where(ft => ids.Contains(ft.FitId)).ToList();
    }

    public async Task<IEnumerable<TorteVanAdmin>> GetByIdsAsync(List<int> ids)
    {
        return await db.TorteVanAdmin.Where(ft => ids.Contains(ft.FitId)).ToListAsync();
    }
    
    public IEnumerable<TorteVanAdmin> GetByIdsIncludeIngredients(IEnumerable<int> ids)
    {
        return db.TorteVanAdmin.Include(ft => ft.DetailFtingredients).Where(ft => ids.Contains(ft.FitId)).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetAllWithoutDependencies()
    {
        return db.TorteVanAdmin.ToList();
    }

    public IEnumerable<TorteVanAdmin> GetAllWithEtiquette()
    {
        return db.TorteVanAdmin.Include(g => g.FitFormatEtiquetteNavigation).ToList(); 
    }

    public TorteVanAdmin GetByComposantId(int id)
    {
        // Same query as GetById: the TVA navigation is loaded, and the result is null when no
        // sheet has this FitId.
        return db.TorteVanAdmin.Include(t => t.FitIdTvaNavigation).FirstOrDefault(ft => ft.FitId == id);
    }

    public IEnumerable<TorteVanAdmin> GetAll()
    {
        return db.TorteVanAdmin
            .Include(l => l.FitIdConteneurNavigation)
            .Include(l => l.FitTypeCoefficientNavigation)
            .Include(e => e.FitFormatEtiquetteNavigation).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetByComposant(string composant)
    {
        return db.TorteVanAdmin.Where(f => f.FitComposant == composant).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetAllWithGroup()
    {
        // Keeps only sheets with FitCommandeSiteAutorisee "OUI". They are sorted by the group's
        // print order, then position in group, then PLU, then name, so ties at one level fall
        // through to the next.
        return db.TorteVanAdmin.Include(g => g.FitIdGroupeNavigation)
            .Where(f => f.FitCommandeSiteAutorisee == "OUI")
            .OrderBy(f => f.FitIdGroupeNavigation.GrpOrdreImpression)
            .ThenBy(f => f.FitOrdreDansGroupe)
            .ThenBy(f => f.FitNumeroPlu)
            .ThenBy(f => f.FitNom).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetByQuery(string query)
    {
        // Lower-casing both sides makes the substring match case-insensitive. For example, "Tarte"
        // matches a FitNom of "TARTELETTE".
        return db.TorteVanAdmin.Where(f => f.FitNom.ToLower().Contains(query.ToLower())).ToList();
    }

    public IEnumerable<TorteVanAdmin> GetFichesComposantByQuery(string query)
    {
        // Same case-insensitive name match, restricted to sheets flagged "OUI" for both FitFood
        // and FitComposant.
        return db.TorteVanAdmin.Where(f => f.FitNom.ToLower().Contains(query.ToLower()) && f.FitFood == "OUI" && f.FitComposant == "OUI").ToList();
    }

    public IEnumerable<TorteVanAdmin> GetByNumeroPlu(string query)
    {
        return db.TorteVanAdmin.Where(f => f.FitNumeroPlu.ToLower().Contains(query.ToLower())).ToList();
    }

    public TorteVanAdmin GetById(int id)
    {
        return db.TorteVanAdmin.Include(t => t.FitIdTvaNavigation).FirstOrDefault(ft => ft.FitId == id);
    }
    /// <summary>
    /// Projects into a new TorteVanAdmin with only three fields; the rest keep default values, so
    /// don't pass the result to Update.
    /// </summary>
    public TorteVanAdmin GetEtiquetteById(int id)
    {
        return db.TorteVanAdmin
            .Select(f => new TorteVanAdmin
            {
                FitId = f.FitId,
                FitEtiquette = f.FitEtiquette,
                FitNom = f.FitNom,
            })
            .FirstOrDefault(ft => ft.FitId == id);
    }
    
    public TorteVanAdmin GetPrixFinalById(int id)
    {
        // As in GetEtiquetteById, the result is a partial projection holding only FitId and
        // FitPrixVenteFinal.
        return db.TorteVanAdmin
            .Select(x => new TorteVanAdmin
            {
                FitId = x.FitId,
                FitPrixVenteFinal = x.FitPrixVenteFinal
            })
            .FirstOrDefault(x => x.FitId == id);
    }
    
    public bool IsSousRecette(int id)
    {
        // The id must name an existing sheet, because the result of GetById is dereferenced
        // directly.
        return GetById(id).FitComposant == "OUI";
    }

    public TorteVanAdmin Insert(TorteVanAdmin ficheTechnique)
    {
        // SaveChanges here also commits any other changes already tracked on the shared context.
        db.TorteVanAdmin.Add(ficheTechnique);
        db.SaveChanges();
        return ficheTechnique;
    }

    public TorteVanAdmin Update(TorteVanAdmin ficheTechnique)
    {
        db.TorteVanAdmin.Update(ficheTechnique);
        db.SaveChanges();
        return ficheTechnique;
    }

    public void Delete(int id)
    {
        var model = db.TorteVanAdmin.FirstOrDefault(f => f.FitId == id);
        // An unknown id is ignored. A found row is only marked Deleted until SaveChanges runs.
        if (model != null) db.TorteVanAdmin.Remove(model);
    }
    public void DeleteInDependants(int id)
    {
        try
        {
            // Marks logistic, ingredient and parameter lines, archived daily orders and current
            // stock rows for this id for removal. Rows in all five sets are queried and tracked
            // before anything is saved.
            db.DetailFtlogistic.RemoveRange(db.DetailFtlogistic.Where(f => f.DetftlIdFicheTchnique == id));
            db.DetailFtingredients.RemoveRange(db.DetailFtingredients.Where(f => f.DetftiIdFicheTchnique == id));
            db.DetailFtparametres.RemoveRange(db.DetailFtparametres.Where(f => f.FitId == id));
            db.CommandesJournalieresArchive.RemoveRange(db.CommandesJournalieresArchive.Where(f => f.ArchcomIdArticle == id));
            db.StockSitesCourant.RemoveRange(db.StockSitesCourant.Where(f => f.SitstkIdArticle == id));
        }
        catch (Exception e)
        {
            throw;
        }
    }
}
