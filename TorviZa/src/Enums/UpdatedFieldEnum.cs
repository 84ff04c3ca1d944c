/*
 * Names eight kinds of reference list, numbered 1 to 8, so 0 matches none of them.
 */
namespace TorviZa.Enums;

public enum UpdatedFieldEnum
{
    Familles = 1,
    Marques = 2,
    Fournisseurs = 3,
    Groupes = 4,
    Etiquettes = 5,
    Conteneurs = 6,
    LieuxStockage = 7,
    TypesTraitement = 8
}
