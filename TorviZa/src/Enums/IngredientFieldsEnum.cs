/*
 * Lists ingredient fields numbered 1 to 31 without gaps, each with a French label in its
 * Description attribute. Labels do not always echo the member name: Aliment shows "Type",
 * PrixUnitaire shows "Prix achat" and PrixBrut shows "Prix sans remise", so display text must come
 * from the attribute, not from ToString().
 */
using System.ComponentModel;

namespace TorviZa.Enums;

public enum IngredientFieldsEnum
{
    [Description("Nom")]
    Nom = 1,

    [Description("Famille")]
    Famille = 2,

    [Description("Date création")]
    Date = 3,

    [Description("Marque")]
    Marque = 4,

    [Description("Fournisseur")]
    Fournisseur = 5,

    [Description("Type")]
    Aliment = 6,

    [Description("Coefficient")]
    Coefficient = 7,

    [Description("Remarque")]
    Remarque = 8,

    [Description("Référence")]
    ReferenceFournisseur = 9,

    [Description("Unité entrée")]
    UniteMesureEntre = 10,

    [Description("Unité sortie")]
    UniteMesureSortie = 11,

    [Description("Quantité")]
    QuantiteCalcul = 12,

    [Description("Prix achat")]
    PrixUnitaire = 13,

    [Description("Remise")]
    Remise = 14,

    [Description("Prix sans remise")]
    PrixBrut = 15,

    [Description("Prix final")]
    PrixFinal = 16,

    [Description("Composition")]
    Composition = 17,

    [Description("Ingrédient unique")]
    Unique = 18,

    /// <summary>
    /// EnergieKj and EnergieKCal share the labels "kJ" and "kcal" with RecetteFieldsEnum but carry
    /// other numbers: 19 and 20 here, 42 and 43 there.
    /// </summary>
    [Description("kJ")]
    EnergieKj = 19,

    [Description("kcal")]
    EnergieKCal = 20,

    [Description("Matières grasses")]
    MatieresGrasses = 21,

    [Description("Dont acides gras saturés")]
    AcidesGrasSatures = 22,
    
    [Description("Glucides")]
    Glucides = 23,

    [Description("Dont sucres")]
    GlucideSucre = 24,

    [Description("Protéines")]
    Proteines = 25,
    
    [Description("Sel")]
    Sel = 26,

    [Description("Calcul automatique VN")]
    CalculAutomatique = 27,

    [Description("Type coefficient")]
    TypeCoefficient = 28,

    [Description("Mise à jour fiche")]
    DateUpdateFiche = 29,

    [Description("Mise à jour prix")]
    UpdatePrix = 30,

    [Description("Bio")]
    IsBio = 31
}
