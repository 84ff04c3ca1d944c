/*
 * Flattens a fiche technique into grid-row values: id, name, brut price and unit, the
 * CoefficientTraitement and TypeCoefficient pair, the fourteen Vn strings and IsBio.
 */
namespace TorviZa.Models;

public class FicheTechniqueDataGridModel
{
    public int Id { get; set; }

    public string? Nom { get; set; }

    public decimal PrixFinalBrut { get; set; }

    public string? Unite { get; set; }

    /// <summary>
    /// Nullable like FitCoefficientTraitement, so values copy straight across and null stays
    /// distinct from zero.
    /// </summary>
    public decimal? CoefficientTraitement { get; set; }

    public int? TypeCoefficient { get; set; }

    /// <summary>
    /// The Vn values stay as strings, as in FicheTechnique, and need parsing before any arithmetic.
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

    /// <summary>
    /// The only bool in the class. It defaults to false.
    /// </summary>
    public bool IsBio { get; set; }
}
