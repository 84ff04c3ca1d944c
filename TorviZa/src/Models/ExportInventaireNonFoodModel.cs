/*
 * Declares an internal class with no members, visible only inside its own assembly.
 */
namespace TorviZa.Models;
internal class ExportInventaireNonFoodModel
{
}
