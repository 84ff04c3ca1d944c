/*
 * Carries every field needed to insert one component record as settable properties with no logic.
 * Identifiers for brand, family and supplier sit beside optional name strings, so a caller can
 * fill either or both; nothing here checks that they match.
 */
namespace TorviZa.Commands;

public class InsertComposantCommand
{
    public string CompFood { get; set; }
    public string CompNom { get; set; }
    public int CompIdMarque { get; set; }
    public int CompIdFamille { get; set; }
    public int CompIdFournisseur { get; set; }
    public string? NomMarque { get; set; }
    public string? NomFamille { get; set; }
    public string? NomFournisseur { get; set; }
    public int? CompDlc { get; set; }
    public string? CompReferenceFournisseur { get; set; }
    public string? CompBarreCode { get; set; }
    public string? CompUniteMesureEntree { get; set; }
    public string? CompUniteMesureSortie { get; set; }
    /// <summary>
    /// All price and quantity fields are decimal, so values keep exact base-10 digits; each is
    /// stored as given, and nothing here derives one from another.
    /// </summary>
    public decimal CompQuantiteCalcul { get; set; }
    public decimal CompPrixUnitaire { get; set; }
    public decimal CompPrixBrut { get; set; }
    public decimal CompVariation { get; set; }
    public decimal CompPrixFinal { get; set; }
    public string CompComposition { get; set; }
    public string CompRemarque { get; set; }
    /// <summary>
    /// These DateTime fields are not nullable, so an unset one holds DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime CompDateCreation { get; set; }
    public DateTime CompDateUpdateFiche { get; set; }
    public DateTime CompDateUpdatePrix { get; set; }
    public DateTime CompDateCreationReelle { get; set; }
    public DateTime CompDateModificationMachine { get; set; }
    public string CompUserModification { get; set; }
    public string CompComputerModification { get; set; }
    public string CompUnique { get; set; }
    /// <summary>
    /// Nutrition values are nullable strings, so no numeric format or unit is enforced here.
    /// </summary>
    public string? CompVnEnergieKj { get; set; }
    public string? CompVnEnergieKcal { get; set; }
    public string? CompVnMatieresGrasses { get; set; }
    public string? CompVnMgAcidesGrasSature { get; set; }
    public string? CompVnMgAcidesGrasMonoinsature { get; set; }
    public string? CompVnMgAcidesGrasPolyinsature { get; set; }
    public string? CompVnGlucide { get; set; }
    public string? CompVnGlucideSucre { get; set; }
    public string? CompVnGlucidePolyols { get; set; }
    public string? CompVnGlucideAmidon { get; set; }
    public string? CompVnFibresAlimentaires { get; set; }
    public string? CompVnProteines { get; set; }
    public string? CompVnSel { get; set; }
    public string? CompVnVitamineSelMineraux { get; set; }
    public decimal? CompCoefficientTraitement { get; set; }
    public int? CompTypeCoefficient { get; set; }
    public string? NomCoefficient { get; set; }
    public bool? CompChkCalculAutomatiqueVn { get; set; }
    public bool CompIsBio { get; set; }
    /// <summary>
    /// The lock holder is nullable but the lock time is not, so an unlocked record still carries
    /// DateTime.MinValue as its lock time unless one is set.
    /// </summary>
    public string? CompRecordLockBy { get; set; }
    public DateTime CompRecordLockTime { get; set; }
}
