/*
 * Pairs an optional name with a decimal quantity and holds no logic.
 */
namespace TorviZa.Models;
public class IngredientModel
{
    public string? Name { get; set; }
    public decimal Quantity { get; set; }

}
