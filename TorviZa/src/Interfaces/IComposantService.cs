/*
 * Declares operations on composants: create, update, delete and clone; queries by id, by ids or by
 * a text query with an isFood string; and price calculation and rebuilding. Create and Update both
 * take an oldPrice alongside the command. Create, CloneIngredient and InsertInArchive return an
 * int.
 */
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.Interfaces;

public interface IComposantService
{
    void Delete(int id);
    int CloneIngredient(int id);
    IEnumerable<DataTableIngredient> GetAllByQuery(string query, string isFood);
    IEnumerable<ComponentsListIngredientModel> GetAllComposants();
    ComposantModel GetById(int id);
    IEnumerable<Composants> GetByIds(List<int> ids);
    IEnumerable<FicheTechnique> GetDetailIngredientByComposantId(int id);
    IEnumerable<FicheTechnique> GetDetailLogistiqueByComposantId(int id);
    int Create(InsertComposantCommand command, decimal oldPrice);
    int InsertInArchive(InsertArchiveComposantCommand archive);
    void Update(UpdateComposantCommand command, decimal oldPrice);
    void UnselectFromListeComposants(IEnumerable<ComponentsListIngredientModel> composants);
    void CloneIngredientFromList(int id, ComponentsListIngredientModel ficheToCopy);
    void UpdateElementsFromList(int id, string newName, UpdatedFieldEnum field);
    /// <summary>
    /// Takes every input as an argument and no composant id, and returns a decimal.
    /// </summary>
    decimal CalculPrixComposant(decimal prixUnitaire, decimal quantite, decimal coefficientTraitement, string uniteMesureEntree, decimal remise);
    void RebuildPrice(int composantId);
    /// <summary>
    /// Takes no argument, whereas RebuildPrice targets a single composant id.
    /// </summary>
    void RebuildAllPrices();
}
