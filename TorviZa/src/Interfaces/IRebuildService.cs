/*
 * Declares rebuilding of ingredients, logistique and whole recipe sets, plus price, nutrition and
 * usage recalculations over entity lists. RebuildAll and RebuildAllLogistic take an optional
 * TorteVanAdmin callback that defaults to null. RebuildLogistic is the only member that returns a
 * Task.
 */
using Infrastructure.Entities;

namespace TorviZa.Interfaces;

public interface IRebuildService
{
    void RebuildIngredient(int ingredientId, string isSubRecipe);
    void RebuildIngredients(List<int> ingredientId, string isSubRecipe);
    void RebuildAll(Action<TorteVanAdmin>? onRecipeRebuilt = null);
    void RebuildAllLogistic(Action<TorteVanAdmin>? onRecipeRebuilt = null);
    Task RebuildLogistic(int ingredientId);
    decimal RecalculatePriceIngredients(IEnumerable<DetailFtingredients> ingredientsList);
    decimal RecalculatePriceLogistic(List<DetailFtlogistic> detailsLogistique);
    IEnumerable <TorteVanAdmin> GetAllRecipesUsingIngredient(IEnumerable<DetailFtingredients> ingredients);
    void RebuildValeursNutritionnelles(TorteVanAdmin recipe, IEnumerable<DetailFtingredients> ingredients);
}
