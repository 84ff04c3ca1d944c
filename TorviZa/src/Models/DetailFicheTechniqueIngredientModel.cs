/*
 * Carries one row that links a composant to a fiche technique, as mutable auto-properties with no
 * behaviour. Identifiers are non-nullable ints, so an unset one reads as 0 rather than null.
 * Quantities, prices and percentages are decimal, while every Vn value is a nullable string, so
 * arithmetic on a Vn value needs parsing first. Every member carries the Detfti prefix except
 * IsFusion.
 */
namespace TorviZa.Models;

public class DetailFicheTechniqueIngredientModel
{
    public int DetftiIdFicheTchnique { get; set; }

    public int DetftiIdComposant { get; set; }

    public string? DetftiFood { get; set; }

    /// <summary>
    /// Declared non-nullable but given no initial value, so a new instance holds null here until a
    /// caller assigns it.
    /// </summary>
    public string DetftiNom { get; set; }

    public string? DetftiDetailComposant { get; set; }

    public int DetftiIdMarque { get; set; }

    public string? DetftiMarqueNom { get; set; }

    public int DetftiIdFournisseur { get; set; }

    public string? DetftiFournisseurNom { get; set; }

    public string? DetftiUnite { get; set; }

    public decimal DetftiQuantite { get; set; }

    public decimal DetftiPrixFinal { get; set; }

    public decimal DetftiQuantiteMelange { get; set; }

    public string? DetftiEtiquette { get; set; }

    public string? DetftiFtcomposee { get; set; }

    /// <summary>
    /// Typed as a string rather than a bool, as are DetftiFtcomposee, DetftiComposantUnique and
    /// DetftiComposantDeco.
    /// </summary>
    public string? DetftiMontrePourcentSurEtiquette { get; set; }

    public string? DetftiComposantUnique { get; set; }

    public string? DetftiComposantDeco { get; set; }

    public string? DetftiMiniRemarque { get; set; }

    public decimal DetftiPourCentageQuantite { get; set; }

    /// <summary>
    /// A byte, so any value outside 0 to 255 cannot be stored.
    /// </summary>
    public byte DetftiOrdreImpression { get; set; }

    public string? DetftiIngredientPremier { get; set; }

    public string? DetftiVnEnergieKj { get; set; }

    public string? DetftiVnEnergieKcal { get; set; }

    public string? DetftiVnMatieresGrasses { get; set; }

    public string? DetftiVnMgAcidesGrasSature { get; set; }

    public string? DetftiVnMgAcidesGrasMonoinsature { get; set; }

    public string? DetftiVnMgAcidesGrasPolyinsature { get; set; }

    public string? DetftiVnGlucide { get; set; }

    public string? DetftiVnGlucideSucre { get; set; }

    public string? DetftiVnGlucidePolyols { get; set; }

    public string? DetftiVnGlucideAmidon { get; set; }

    public string? DetftiVnFibresAlimentaires { get; set; }

    public string? DetftiVnProteines { get; set; }

    public string? DetftiVnSel { get; set; }

    public string? DetftiVnVitamineSelMineraux { get; set; }

    /// <summary>
    /// Defaults to false on a new instance.
    /// </summary>
    public bool DetftiToBeDeleted { get; set; }

    /// <summary>
    /// Nullable together with DetftiTypeCoefficient, so an unset coefficient stays null instead of
    /// reading as 0.
    /// </summary>
    public decimal? DetftiCoefficientTraitement { get; set; }

    public int? DetftiTypeCoefficient { get; set; }

    public bool DetftiIsBio { get; set; }

    public bool IsFusion { get; set; }
}
