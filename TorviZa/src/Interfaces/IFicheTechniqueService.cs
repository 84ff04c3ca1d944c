/*
 * Declares the fiche technique operations: create, update, duplicate and delete; a range of reads;
 * list selection helpers; and quantity and percentage calculations across sous-recettes. Create
 * and Update both take the fiche command plus separate lists of ingredients, logistiques and
 * parametres. Create and Duplicate return an int. FindRecetteCyclique returns a bool for a given
 * fiche id and composant id.
 */
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IFicheTechniqueService
{
    int Create(InsertFicheTechniqueCommand ficheTechnique, List<ComposantFicheTechnique> ingredients, List<DetailFicheTechniqueLogistiqueModel> logistiques, List<DetailFicheTechniqueParametres> parametres);
    int Duplicate(int ficheTechniqueId);
    int CountAll();
    void Delete(int id);
    IEnumerable<ComponentsListFicheTechniqueModel> GetAll();
    void InitListeFichesTechniques();
    IEnumerable<DataTableIngredient> GetAllRecipesBySearchQuery(string query);
    IEnumerable<CommandeFicheTechnique> GetByCommandeAutorisee();
    FicheTechnique GetById(int id);
    IEnumerable<FicheTechnique> GetByIds(List<int> ids);
    IEnumerable<FicheTechnique> GetDetailByComposantId(int id);
    IEnumerable<FicheTechnique> GetFicheTechniquesByRecetteId(int id);
    LieuxStockageFicheTechniqueModel GetLieuxStockageById(int id);
    FicheTechnique GetPrixFinalById(int id);
    void Update(UpdateFicheTechniqueCommand ficheTechnique, List<ComposantFicheTechnique> ingredients, List<DetailFicheTechniqueLogistiqueModel> logistiques, List<DetailFicheTechniqueParametres> parametres);
    void UnselectFromListeFicheTechnique(IEnumerable<ComponentsListFicheTechniqueModel> fiches);
    void UpdateElementsFromList(int id, string newName, UpdatedFieldEnum field);
    /// <summary>
    /// Takes the ingredients, an existing detailsComposants list and three decimals: the total
    /// quantity, the parent's total weight and the parent's weight in the recipe. It returns a list
    /// of ComposantFicheTechnique.
    /// </summary>
    List<ComposantFicheTechnique> GetAllIngredientsInSousRecettesAndCalculatePourcentage(IEnumerable<DetailFicheTechniqueIngredientModel> ingredients, List<ComposantFicheTechnique> detailsComposants, decimal quantiteTotale, decimal parentTotalWeight, decimal parentWeightInRecipe);
    void CalculQuantitesInSousRecettes(DetailFicheTechniqueIngredientModel ingredient, decimal quantiteSousRecette, decimal quantiteTotale, decimal quantiteIngredient);
    bool FindRecetteCyclique(int idFicheTechnique, int idComposant);
}
