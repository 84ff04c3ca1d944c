/*
 * Carries every field for inserting one technical sheet as settable properties, with no logic,
 * defaults or validation. Numeric identifiers for creator, approver, storage place, container and
 * group are paired with separate name strings further down; nothing here keeps the two in step, so
 * a caller filling one must fill the other itself.
 */
namespace TorviZa.Commands;

public class InsertFicheTechniqueCommand
{
    public string FitNom { get; set; }
    public string FitNomCommercial { get; set; }
    public string? FitDescription { get; set; }
    /// <summary>
    /// Four non-nullable DateTime fields: any left unset hold DateTime.MinValue, not null.
    /// </summary>
    public DateTime FitDateCreation { get; set; }
    public DateTime FitDateCreationReelle { get; set; }
    public DateTime FitDateRevision { get; set; }
    public DateTime FitDateMiseAjourAutomatique { get; set; }
    public int FitIdCreateur { get; set; }
    public int FitIdApprobateur { get; set; }
    public int FitIdLieuStockage { get; set; }
    public string? FitCodeEan { get; set; }
    public string? FitTemperatureStockage { get; set; }
    public int FitDlc { get; set; }
    public string? FitNumeroPlu { get; set; }
    public string? FitRemarque { get; set; }
    public string? FitComposant { get; set; }
    public string? FitEtiquette { get; set; }
    public string? FitEtiquetteRtf { get; set; }
    /// <summary>
    /// Three independent image byte arrays, each null unless assigned.
    /// </summary>
    public byte[] FitPhoto1 { get; set; }
    public byte[] FitPhoto2 { get; set; }
    public byte[] FitPhoto3 { get; set; }
    /// <summary>
    /// The lock holder is nullable while the lock time is not, so an unset time is
    /// DateTime.MinValue.
    /// </summary>
    public string? FitRecordLockBy { get; set; }
    public DateTime FitRecordLockTime { get; set; }
    public bool FitFicheComplete { get; set; }
    /// <summary>
    /// A byte, so only values 0 to 255 fit.
    /// </summary>
    public byte FitFormatEtiquette { get; set; }
    /// <summary>
    /// Price fields are stored as given in decimal; nothing here derives the final sale price from
    /// the totals or the coefficient.
    /// </summary>
    public decimal FitPrixFinalBrut { get; set; }
    public string FitUnite { get; set; }
    public decimal FitPrixTotalLogistique { get; set; }
    public decimal FitPrixTotalIngredients { get; set; }
    public decimal FitCoeficientPrixVente { get; set; }
    public decimal FitPrixVenteFinal { get; set; }
    public string? FitChaineAllergenes { get; set; }
    /// <summary>
    /// Ten byte fields, declared in the order 1 to 9 then 0; each defaults to 0 and holds only 0 to
    /// 255.
    /// </summary>
    public byte FitLogo1 { get; set; }
    public byte FitLogo2 { get; set; }
    public byte FitLogo3 { get; set; }
    public byte FitLogo4 { get; set; }
    public byte FitLogo5 { get; set; }
    public byte FitLogo6 { get; set; }
    public byte FitLogo7 { get; set; }
    public byte FitLogo8 { get; set; }
    public byte FitLogo9 { get; set; }
    public byte FitLogo0 { get; set; }
    /// <summary>
    /// The only double here; the other coefficients are decimal, so mixing them in arithmetic needs
    /// an explicit cast.
    /// </summary>
    public double FitCoeficientReductionPoids { get; set; }
    public int FitPoidsArrondiInferieur { get; set; }
    public string? FitFicheActive { get; set; }
    public int FitIdGroupe { get; set; }
    public int FitOrdreDansGroupe { get; set; }
    public string? FitCommandeSiteAutorisee { get; set; }
    public string? FitImpressionEtiquette { get; set; }
    public int FitIdConteneur { get; set; }
    public int FitNombrePortions { get; set; }
    public string? FitTypeAliment { get; set; }
    /// <summary>
    /// Nutrition values are nullable strings, so no numeric format or unit is enforced here.
    /// </summary>
    public string? FitVnEnergieKj { get; set; }
    public string? FitVnEnergieKcal { get; set; }
    public string? FitVnMatieresGrasses { get; set; }
    public string? FitVnMgAcidesGrasSature { get; set; }
    public string? FitVnMgAcidesGrasMonoinsature { get; set; }
    public string? FitVnMgAcidesGrasPolyinsature { get; set; }
    public string? FitVnGlucide { get; set; }
    public string? FitVnGlucideSucre { get; set; }
    public string? FitVnGlucidePolyols { get; set; }
    public string? FitVnGlucideAmidon { get; set; }
    public string? FitVnFibresAlimentaires { get; set; }
    public string? FitVnProteines { get; set; }
    public string? FitVnSel { get; set; }
    public string? FitVnVitamineSelMineraux { get; set; }
    /// <summary>
    /// Nullable, so unset stays distinct from false.
    /// </summary>
    public bool? FitImportValeurNutritionelComposants { get; set; }
    public decimal? FitPrixVenteExterne { get; set; }
    public DateTime FitDateModificationMachine { get; set; }
    public string FitUserModification { get; set; }
    public string FitComputerModification { get; set; }
    public decimal? FitCoefficientTraitement { get; set; }
    public int? FitTypeCoefficient { get; set; }
    public string? FitNoteRecette { get; set; }
    /// <summary>
    /// Eight nullable text slots whose suffixes run 00 to 03, 10, 11, 20 and 21; there is no 04 or
    /// 12.
    /// </summary>
    public string? FitTexteTexte00 { get; set; }
    public string? FitTexteTexte01 { get; set; }
    public string? FitTexteTexte02 { get; set; }
    public string? FitTexteTexte03 { get; set; }
    public string? FitTexteTexte10 { get; set; }
    public string? FitTexteTexte11 { get; set; }
    public string? FitTexteTexte20 { get; set; }
    public string? FitTexteTexte21 { get; set; }
    public int? FitLigneProduction { get; set; }
    public string? FitRupture { get; set; }
    public int? FitStock { get; set; }
    public string? FitGestionStock { get; set; }
    public string? FitFood { get; set; }
    public string? FitFusionRecettes { get; set; }
    /// <summary>
    /// These name strings are not marked nullable, unlike most optional text above, yet have no
    /// initializer, so they are null until set.
    /// </summary>
    public string NomCoefficient { get; set; }
    public string NomCreateur { get; set; }
    public string NomApprobateur { get; set; }
    public string NomLieuStockage { get; set; }
    public string NomConteneur { get; set; }
    public string NomEtiquette { get; set; }
    public string NomGroupe { get; set; }
    public string? FitTypeDateLimite { get; set; }
    public bool FitIsBio { get; set; }
}
