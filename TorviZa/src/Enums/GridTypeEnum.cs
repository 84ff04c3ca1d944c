/*
 * Picks the grid, Recettes 1 or Ingredients 2, for IColumnConfigurationService; 0 is no member.
 */
namespace TorviZa.Enums;

public enum GridTypeEnum
{
    Recettes = 1,
    Ingredients = 2
}
