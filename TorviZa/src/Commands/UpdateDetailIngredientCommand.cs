namespace TorviZa.Commands;

/// <summary>
/// Holds the editable values of one ingredient as settable properties. Unlike
/// InsertComposantCommand, every text field here, nutrition strings included, is non-nullable, and
/// CoefficientTraitement and TypeCoefficient are plain decimal and int, so unset numbers read as 0
/// rather than null.
/// </summary>
public class UpdateDetailIngredientCommand
{
    public int Id { get; set; }
    public string Nom { get; set; }
    public string Composition { get; set; }
    public int BrandId { get; set; }
    public int SupplierId { get; set; }
    public decimal PrixFinal { get; set; }
    public string Unique { get; set; }
    public string Food { get; set; }
    public string Remarque { get; set; }
    public string VnEnergieKj { get; set; }
    public string VnEnergieKCal { get; set; }
    public string VnMatieresGrasses { get; set; }
    public string VnMgAcidesGrasSature { get; set; }
    public string VnMgAcidesGrasMonoinsature { get; set; }
    public string VnMgAcidesGrasPolyinsature { get; set; }
    public string VnGlucide { get; set; }
    public string VnGlucideSucre { get; set; }
    public string VnGlucidePolyols { get; set; }
    public string VnGlucideAmidon { get; set; }
    public string VnFibresAlimentaires { get; set; }
    public string VnVitamineSelMineraux { get; set; }
    public string VnProteines { get; set; }
    public string VnSel { get; set; }
    public decimal CoefficientTraitement { get; set; }
    public int TypeCoefficient { get; set; }
    public string UniteMesureSortie { get; set; }
    public bool IsBio { get; set; }
    /// <summary>
    /// IsBio and IsFusion are plain bool and default to false.
    /// </summary>
    public bool IsFusion { get; set; }
}
