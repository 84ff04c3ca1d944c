/*
 * Sorts grid columns into six categories numbered 1 to 6, each with a French label that is read
 * through reflection on its Description attribute; the default value 0 is no member.
 */
using System.ComponentModel;

namespace TorviZa.Enums;

public enum ColumnCategoriesEnum
{
    [Description("Identification du produit")]
    Identification = 1,

    [Description("Prix")]
    Prix = 2,

    [Description("Valeurs nutritionnelles")]
    ValeursNutritionnelle = 3,

    [Description("Stockage & Traçabilité")]
    StockageTracabilite = 4,

    [Description("Composition & étiquetage")]
    CompositionEtiquetage = 5,

    [Description("Logistique & commandes")]
    LogistiqueCommande = 6,
}
