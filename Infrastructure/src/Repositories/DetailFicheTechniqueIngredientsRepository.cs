/*
 * Reads and writes ingredient detail rows that tie a component to a technical sheet, using the
 * context held by the base repository. A text column on each row holds "OUI" or "NON", and most
 * queries keep rows with one of those values. Some methods take a bool and compare it with the
 * "OUI" test, while others take the text value itself. Reads are loaded into memory before they
 * return, and every write calls SaveChanges at once. Delete removes only a sheet's rows whose
 * deletion flag is true, while DeleteAllReferences removes all of a sheet's rows.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Repositories;

public class DetailFicheTechniqueIngredientsRepository : BaseRepository, IDetailFicheTechniqueIngredientsRepository
{
    public DetailFicheTechniqueIngredientsRepository(IClientContext context) : base(context)
    {
    }

    /// <summary>
    /// Keeps only the component's rows marked "NON"; GetRecipesById below is the same query for
    /// "OUI".
    /// </summary>
    public async Task<IEnumerable<DetailFtingredients>> GetIngredientsById(int id)
    {
        return await db.DetailFtingredients
            .Where(i => i.DetftiIdComposant == id && i.DetftiFtcomposee == "NON")
            .ToListAsync();
    }

    public async Task<IEnumerable<DetailFtingredients>> GetRecipesById(int id)
    {
        return await db.DetailFtingredients
            .Where(i => i.DetftiIdComposant == id && i.DetftiFtcomposee == "OUI")
            .ToListAsync();
    }

    /// <summary>
    /// Supplier and brand are eager-loaded, and rows come back with the highest print order first.
    /// </summary>
    public IEnumerable<DetailFtingredients> GetByFicheTechniqueId(int idFicheTechnique)
    {
        return db.DetailFtingredients
            .Include(x => x.Fournisseur)
            .Include(x => x.Marque)
            .Where(ft => ft.DetftiIdFicheTchnique == idFicheTechnique)
            .OrderByDescending(x => x.DetftiOrdreImpression)
            .ToList();
    }

    public IEnumerable<DetailFtingredients> GetByIds(List<int> fichesIds)
    {
        return db.DetailFtingredients
            .Include(x => x.Fournisseur)
            .Include(x => x.Marque)
            .Where(ft => fichesIds.Contains(ft.DetftiIdFicheTchnique))
            .ToList();
    }

    /// <summary>
    /// Uses the same filter as GetByIds, but loads no navigations and runs asynchronously.
    /// </summary>
    public async Task<IEnumerable<DetailFtingredients>> GetByIdsAsync(List<int> fichesIds)
    {
        return await db.DetailFtingredients
            .Where(ft => fichesIds.Contains(ft.DetftiIdFicheTchnique))
            .ToListAsync();
    }

    public IEnumerable<DetailFtingredients> GetByFicheTechniqueIdWithTraitement(int idFicheTechnique)
    {
        return db.DetailFtingredients
            .Include(x => x.TypeTraitement)
            .Where(ft => ft.DetftiIdFicheTchnique == idFicheTechnique)
            .ToList();
    }
    /// <summary>
    /// The sheet id comes first in the parameters even though the filter tests the component first;
    /// gives null when there is no match.
    /// </summary>
    public DetailFtingredients? GetByComposantIdAndFicheTechniqueId(int idFicheTechnique, int idComposant)
    {
        return db.DetailFtingredients
            .FirstOrDefault(ft => ft.DetftiIdComposant == idComposant && ft.DetftiIdFicheTchnique == idFicheTechnique);
    }

    /// <summary>
    /// This parses as (DetftiFtcomposee == "OUI") == isFiche. With isFiche true only "OUI" rows
    /// match; with false, a "NON" row gives false == false and also matches.
    /// </summary>
    public IEnumerable<DetailFtingredients> GetIngredientByComposantId(int idComposant, bool isFiche)
    {
        return db.DetailFtingredients.Where(ft => ft.DetftiIdComposant == idComposant &&
                                                  ft.DetftiFtcomposee == "OUI" == isFiche).ToList();
    }

    /// <summary>
    /// TorteVanAdmin is eager-loaded for each row whose component is in the list and whose flag is
    /// "NON".
    /// </summary>
    public IEnumerable<DetailFtingredients> GetIngredientsByComposantsIds(List<int> idsComposants)
    {
        return db.DetailFtingredients.Include(x => x.TorteVanAdmin)
            .Where(ft => idsComposants.Contains(ft.DetftiIdComposant) && ft.DetftiFtcomposee == "NON").ToList();
    }

    public IEnumerable<DetailFtingredients> GetSubRecipesByComposantsIds(List<int> idsRecipes)
    {
        return db.DetailFtingredients
            .Where(ft => idsRecipes.Contains(ft.DetftiIdComposant) && ft.DetftiFtcomposee == "OUI").ToList();
    }

    /// <summary>
    /// Uses the same bool comparison as GetIngredientByComposantId; the matching rows are loaded
    /// and their number is returned.
    /// </summary>
    public int CountReferences(int idComposant, bool isFiche)
    {
        return db.DetailFtingredients.Where(ft => ft.DetftiIdComposant == idComposant
                                                  && ft.DetftiFtcomposee == "OUI" == isFiche).ToList().Count;
    }

    /// <summary>
    /// UpdateRange marks each given entity as modified, so SaveChanges writes its columns back.
    /// </summary>
    public void UpdateToBeDeleted(IEnumerable<DetailFtingredients> detailIngredient)
    {
        db.DetailFtingredients.UpdateRange(detailIngredient);
        db.SaveChanges();
    }

    public void Insert(DetailFtingredients detailIngredient)
    {
        db.DetailFtingredients.Add(detailIngredient);
        db.SaveChanges();
    }

    /// <summary>
    /// Unlike Delete, this removes every row of the sheet, whatever its deletion flag holds.
    /// </summary>
    public void DeleteAllReferences(int id)
    {
        db.DetailFtingredients.RemoveRange(db.DetailFtingredients.Where(l => l.DetftiIdFicheTchnique == id));
        db.SaveChanges();
    }

    public void DeleteById(int id)
    {
        db.DetailFtingredients.RemoveRange(db.DetailFtingredients.Where(l => l.Id == id));
        db.SaveChanges();
    }

    /// <summary>
    /// Only the sheet's rows whose deletion flag is true are removed; rows with any other flag
    /// value stay.
    /// </summary>
    public void Delete(int id)
    {
        db.DetailFtingredients.RemoveRange(db.DetailFtingredients.Where(l =>
            l.DetftiIdFicheTchnique == id && l.DetftiToBeDeleted == true));
        db.SaveChanges();
    }

    public IEnumerable<DetailFtingredients> GetForMaintenance(int id)
    {
        return db.DetailFtingredients.Where(i => i.DetftiFtcomposee == "OUI" && i.DetftiIdComposant == id).ToList();
    }

    /// <summary>
    /// Uses the same bool comparison as GetIngredientByComposantId, and also eager-loads
    /// TorteVanAdmin.
    /// </summary>
    public IEnumerable<DetailFtingredients> GetAllIngredientsByIngredientId(int idComposant, bool isSubRecipe)
    {
        return db.DetailFtingredients
            .Where(ft => ft.DetftiIdComposant == idComposant && ft.DetftiFtcomposee == "OUI" == isSubRecipe)
            .Include(f => f.TorteVanAdmin).ToList();
    }

    /// <summary>
    /// The flag is compared as raw text, so callers must pass the stored value exactly, such as
    /// "OUI" or "NON".
    /// </summary>
    public IEnumerable<DetailFtingredients> GetIngredientIncludeFicheTechnique(int idComposant, string isSubRecipe)
    {
        return db.DetailFtingredients.Include(x => x.TorteVanAdmin).Where(ft =>
            ft.DetftiIdComposant == idComposant && ft.DetftiFtcomposee == isSubRecipe).ToList();
    }

    public IEnumerable<DetailFtingredients> GetIngredientsIncludeFicheTechnique(List<int> idsComposant,
        string isSubRecipe)
    {
        return db.DetailFtingredients.Include(x => x.TorteVanAdmin).Where(ft =>
            idsComposant.Contains(ft.DetftiIdComposant) && ft.DetftiFtcomposee == isSubRecipe).ToList();
    }

    public IEnumerable<DetailFtingredients> GetIngredientsByFicheTechniqueIds(IEnumerable<int> ids)
    {
        return db.DetailFtingredients
            .Where(ft => ids.Contains(ft.DetftiIdFicheTchnique))
            .ToList();
    }

    public IEnumerable<DetailFtingredients> GetSubRecipesIncludeFicheTechnique(IEnumerable<int> ids)
    {
        return db.DetailFtingredients.Include(x => x.TorteVanAdmin).Where(ft =>
            ids.Contains(ft.DetftiIdComposant) && ft.DetftiFtcomposee == "OUI").ToList();
    }

    public IEnumerable<DetailFtingredients> GetAllIngredientsAndFichesIdByIngredientId(IEnumerable<int> idsComposants)
    {
        return db.DetailFtingredients.Include(x => x.TorteVanAdmin).Where(ft =>
            idsComposants.Contains(ft.DetftiIdComposant) &&
            ft.DetftiFtcomposee == "OUI").ToList();
    }

    /// <summary>
    /// Any stops at the first match, so the result is true whether the pair occurs once or many
    /// times.
    /// </summary>
    public bool CheckIfIngredientInRecipe(int ficheId, int composantId)
    {
        return db.DetailFtingredients.Any(x => x.DetftiIdFicheTchnique == ficheId
                                               && x.DetftiIdComposant == composantId);
    }
}
