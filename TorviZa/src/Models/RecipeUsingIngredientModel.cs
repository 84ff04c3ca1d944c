/*
 * Pairs an integer Id with a RecipeName string and holds no other state.
 */
namespace TorviZa.Models
{
    public class RecipeUsingIngredientModel
    {
        public int Id { get; set; }
        public string RecipeName { get; set; }
    }
}
