/*
 * Holds one ingredient detail line: the component's ids, names and unit, decimal quantities and
 * price, label and print settings, nutrition values as strings and an optional treatment
 * coefficient. The int ids (DetftiIdMarque, DetftiIdFournisseur, DetftiTypeCoefficient) sit beside
 * the loaded Marque, Fournisseur and TypeTraitement objects, and these auto-properties do not keep
 * them in step. TorteVanAdmin.DetailFtingredients and Fournisseurs.DetailFtingredients list lines
 * of this type.
 */
namespace Infrastructure.Entities;

public partial class DetailFtingredients
{
    public int DetftiIdFicheTchnique { get; set; }

    public int DetftiIdComposant { get; set; }

    public string DetftiFood { get; set; } = null!;

    public string DetftiNom { get; set; } = null!;

    public string DetftiDetailComposant { get; set; } = null!;

    public int DetftiIdMarque { get; set; }

    public int DetftiIdFournisseur { get; set; }

    public string DetftiUnite { get; set; } = null!;

    public decimal DetftiQuantite { get; set; }

    public decimal DetftiPrixFinal { get; set; }

    public decimal DetftiQuantiteMelange { get; set; }

    public string DetftiEtiquette { get; set; } = null!;

    public string DetftiFtcomposee { get; set; } = null!;

    public string DetftiMontrePourcentSurEtiquette { get; set; } = null!;

    public string DetftiComposantUnique { get; set; } = null!;

    public string DetftiComposantDeco { get; set; } = null!;

    public string DetftiMiniRemarque { get; set; } = null!;

    /// <summary>
    /// A stored value; nothing here computes it from DetftiQuantite or DetftiQuantiteMelange.
    /// </summary>
    public decimal DetftiPourCentageQuantite { get; set; }

    /// <summary>
    /// A byte, so the print order can only run from 0 to 255, and assigning an int needs an
    /// explicit cast.
    /// </summary>
    public byte DetftiOrdreImpression { get; set; }

    public string DetftiIngredientPremier { get; set; } = null!;

    public string DetftiVnEnergieKj { get; set; } = null!;

    public string DetftiVnEnergieKcal { get; set; } = null!;

    public string DetftiVnMatieresGrasses { get; set; } = null!;

    public string DetftiVnMgAcidesGrasSature { get; set; } = null!;

    public string DetftiVnMgAcidesGrasMonoinsature { get; set; } = null!;

    public string DetftiVnMgAcidesGrasPolyinsature { get; set; } = null!;

    public string DetftiVnGlucide { get; set; } = null!;

    public string DetftiVnGlucideSucre { get; set; } = null!;

    public string DetftiVnGlucidePolyols { get; set; } = null!;

    public string DetftiVnGlucideAmidon { get; set; } = null!;

    public string DetftiVnFibresAlimentaires { get; set; } = null!;

    public string DetftiVnProteines { get; set; } = null!;

    public string DetftiVnSel { get; set; } = null!;

    public string DetftiVnVitamineSelMineraux { get; set; } = null!;

    /// <summary>
    /// Only a flag; setting it does not remove the line from TorteVanAdmin.DetailFtingredients or
    /// any other collection.
    /// </summary>
    public bool DetftiToBeDeleted { get; set; }

    public decimal? DetftiCoefficientTraitement { get; set; }

    /// <summary>
    /// Nullable to match the optional TypeTraitement navigation; null leaves no treatment type
    /// linked.
    /// </summary>
    public int? DetftiTypeCoefficient { get; set; }

    public bool DetftiIsBio { get; set; }

    public int Id { get; set; }

    public bool IsFusion { get; set; }

    public virtual TorteVanAdmin TorteVanAdmin { get; set; } = null!;

    public virtual Fournisseurs Fournisseur { get; set; } = null!;

    public virtual Marques Marque { get; set; } = null!;

    public virtual TypeTraitements? TypeTraitement { get; set; }
}
