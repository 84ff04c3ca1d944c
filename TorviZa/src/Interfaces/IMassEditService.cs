/*
 * Declares bulk updates that take whole lists of ingredient or recipe list models.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IMassEditService
{
    void UpdateIngredients(List<ComponentsListIngredientModel> newIngredients);
    void UpdateRecipes(List<ComponentsListFicheTechniqueModel> newRecipes);
}
