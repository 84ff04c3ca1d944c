namespace TorviZa.Enums;

/// <summary>
/// Starts at 1, so a default value of 0 matches no grid.
/// </summary>
public enum GridTypeEnum
{
    Recettes = 1,
    Ingredients = 2,

    // Other names of the two grids, as the list and mass-edit services name them.
    FichesTechniques = Recettes,
    FicheTechnique = Recettes,
    ficheTechnique = Recettes,
    Composants = Ingredients,
    Ingredient = Ingredients,
    IngredientMain = Ingredients,
    MassEditIngredient = Ingredients
}
