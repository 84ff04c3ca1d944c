/*
 * Carries one ingredient row shaped for printing. It has the same members as
 * DetailFicheTechniqueIngredientModel without the Detfti prefix, except that it drops the marque
 * and fournisseur names, IsBio and IsFusion, and adds TypeTraitement. The numeric types match that
 * model, so values copy across without casts.
 */
namespace TorviZa.Models;

public class DetailIngredientForImpression
{
    public int IdFicheTchnique { get; set; }

    public int IdComposant { get; set; }

    public string? Food { get; set; }

    /// <summary>
    /// Non-nullable but not initialised, so this holds null on a new instance until it is set.
    /// </summary>
    public string Nom { get; set; }

    public string? DetailComposant { get; set; }

    public int IdMarque { get; set; }

    public int IdFournisseur { get; set; }

    public string? Unite { get; set; }

    public decimal Quantite { get; set; }

    public decimal PrixFinal { get; set; }

    public decimal QuantiteMelange { get; set; }

    public string? Etiquette { get; set; }

    public string? Ftcomposee { get; set; }

    public string? MontrePourcentSurEtiquette { get; set; }

    public string? ComposantUnique { get; set; }

    public string? ComposantDeco { get; set; }

    public string? MiniRemarque { get; set; }

    public decimal PourCentageQuantite { get; set; }

    /// <summary>
    /// A byte, limited to 0 to 255.
    /// </summary>
    public byte OrdreImpression { get; set; }

    public string? IngredientPremier { get; set; }

    /// <summary>
    /// Every Vn value is kept as a nullable string, so any arithmetic on it needs parsing first.
    /// </summary>
    public string? VnEnergieKj { get; set; }

    public string? VnEnergieKcal { get; set; }

    public string? VnMatieresGrasses { get; set; }

    public string? VnMgAcidesGrasSature { get; set; }

    public string? VnMgAcidesGrasMonoinsature { get; set; }

    public string? VnMgAcidesGrasPolyinsature { get; set; }

    public string? VnGlucide { get; set; }

    public string? VnGlucideSucre { get; set; }

    public string? VnGlucidePolyols { get; set; }

    public string? VnGlucideAmidon { get; set; }

    public string? VnFibresAlimentaires { get; set; }

    public string? VnProteines { get; set; }

    public string? VnSel { get; set; }

    public string? VnVitamineSelMineraux { get; set; }

    public bool ToBeDeleted { get; set; }

    /// <summary>
    /// Nullable, so an unset coefficient stays distinct from a zero coefficient.
    /// </summary>
    public decimal? CoefficientTraitement { get; set; }

    public int? TypeCoefficient { get; set; }

    /// <summary>
    /// Has no counterpart in DetailFicheTechniqueIngredientModel and is declared non-nullable
    /// without an initial value, so it starts as null.
    /// </summary>
    public string TypeTraitement { get; set; }
}
