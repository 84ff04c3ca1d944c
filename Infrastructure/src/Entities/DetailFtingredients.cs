/*
 * Holds one row of ingredient detail as plain mutable properties: integer keys, strings, flags,
 * decimal quantities and price, and virtual references to Fournisseurs, Marques, TorteVanAdmin and
 * TypeTraitements objects. No member has logic, so nothing here keeps the integer Id columns and
 * the referenced objects in step; that has to happen wherever rows are built or saved.
 */
namespace Infrastructure.Entities;

public partial class DetailFtingredients
{
    public int Id { get; set; }

    public int DetftiIdComposant { get; set; }

    /// <summary>
    /// The null! initialisers on non-nullable strings only silence compiler warnings; a freshly
    /// constructed instance still holds null here until something assigns a value.
    /// </summary>
    public string DetftiComposantUnique { get; set; } = null!;

    public string DetftiComposantDeco { get; set; } = null!;

    public bool DetftiIsBio { get; set; }

    public bool IsFusion { get; set; }

    public int DetftiIdFicheTchnique { get; set; }

    /// <summary>
    /// These fourteen Vn columns are nullable strings rather than numbers, so null means no value
    /// and any calculation must parse the text first.
    /// </summary>
    public string? DetftiVnEnergieKcal { get; set; }

    public string? DetftiVnEnergieKj { get; set; }

    public string? DetftiVnGlucide { get; set; }

    public string? DetftiVnGlucideSucre { get; set; }

    public string? DetftiVnGlucidePolyols { get; set; }

    public string? DetftiVnGlucideAmidon { get; set; }

    public string? DetftiVnFibresAlimentaires { get; set; }

    public string? DetftiVnProteines { get; set; }

    public string? DetftiVnSel { get; set; }

    public string? DetftiVnMatieresGrasses { get; set; }

    public string? DetftiVnMgAcidesGrasSature { get; set; }

    public string? DetftiVnMgAcidesGrasMonoinsature { get; set; }

    public string? DetftiVnMgAcidesGrasPolyinsature { get; set; }

    public string? DetftiVnVitamineSelMineraux { get; set; }

    /// <summary>
    /// Nullable, unlike the decimal quantity and price fields below, so a row may carry no
    /// coefficient at all.
    /// </summary>
    public decimal? DetftiCoefficientTraitement { get; set; }

    public int? DetftiTypeCoefficient { get; set; }

    public decimal DetftiPourCentageQuantite { get; set; }

    public decimal DetftiQuantite { get; set; }

    public decimal DetftiQuantiteMelange { get; set; }

    public string DetftiUnite { get; set; } = null!;

    public int DetftiIdFournisseur { get; set; }

    public int DetftiIdMarque { get; set; }

    public string DetftiDetailComposant { get; set; } = null!;

    public string DetftiIngredientPremier { get; set; } = null!;

    public string DetftiEtiquette { get; set; } = null!;

    public string DetftiMiniRemarque { get; set; } = null!;

    public string DetftiMontrePourcentSurEtiquette { get; set; } = null!;

    public string DetftiFood { get; set; } = null!;

    public string DetftiFtcomposee { get; set; } = null!;

    public string DetftiNom { get; set; } = null!;

    /// <summary>
    /// Declared as a byte, so it holds only values from 0 to 255.
    /// </summary>
    public byte DetftiOrdreImpression { get; set; }

    public decimal DetftiPrixFinal { get; set; }

    public bool DetftiToBeDeleted { get; set; }

    public virtual Fournisseurs Fournisseur { get; set; } = null!;

    public virtual Marques Marque { get; set; } = null!;

    public virtual TorteVanAdmin TorteVanAdmin { get; set; } = null!;

    /// <summary>
    /// The only nullable reference among the four; the other three are declared non-null.
    /// </summary>
    public virtual TypeTraitements? TypeTraitement { get; set; }
}
