/*
 * Mirrors a full fiche technique record through Fit-prefixed settable properties and has no
 * behaviour. It gathers identity and dates, storage and labelling data, three photo byte arrays, a
 * record-lock pair, pricing, ten logo bytes, the Vn strings, numbered text slots and stock
 * settings. Only FitFicheComplete, FitIsBio and the nullable FitImportValeurNutritionelComposants
 * are bool. Other flag-like members are strings.
 */
namespace TorviZa.Models;

public class FicheTechnique
{
    public int FitId { get; set; }

    public string FitNom { get; set; } = null!;

    public string? FitNomCommercial { get; set; }

    public string? FitDescription { get; set; }

    /// <summary>
    /// The creation, revision and update dates are non-nullable, so any of them left unset reads as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime FitDateCreation { get; set; }

    public DateTime FitDateCreationReelle { get; set; }

    public DateTime FitDateRevision { get; set; }

    public DateTime FitDateMiseAjourAutomatique { get; set; }

    /// <summary>
    /// These ids are plain ints, so an unset reference reads as 0.
    /// </summary>
    public int FitIdCreateur { get; set; }

    public int FitIdApprobateur { get; set; }

    public int FitIdLieuStockage { get; set; }

    public string? FitCodeEan { get; set; }

    /// <summary>
    /// Like FitNom and FitCommandeSiteAutorisee, this is initialised with null!, so it holds null
    /// until assigned despite its non-nullable type.
    /// </summary>
    public string FitTemperatureStockage { get; set; } = null!;

    public int FitDlc { get; set; }

    /// <summary>
    /// Kept as a string here, while LivraisonModel and FactureLivraisonModel carry Plu as an int,
    /// so mapping between them needs parsing.
    /// </summary>
    public string? FitNumeroPlu { get; set; }

    public string? FitRemarque { get; set; }

    public string? FitComposant { get; set; }

    public string? FitEtiquette { get; set; }

    public string? FitEtiquetteRtf { get; set; }

    /// <summary>
    /// The three photo slots are independent nullable byte arrays.
    /// </summary>
    public byte[]? FitPhoto1 { get; set; }

    public byte[]? FitPhoto2 { get; set; }

    public byte[]? FitPhoto3 { get; set; }

    public string? FitRecordLockBy { get; set; }

    /// <summary>
    /// FitRecordLockBy is nullable but this time is a plain DateTime, so a record with no lock
    /// owner still carries a time, which is DateTime.MinValue on a new instance.
    /// </summary>
    public DateTime FitRecordLockTime { get; set; }

    public bool FitFicheComplete { get; set; }

    /// <summary>
    /// A byte, limited to 0 to 255.
    /// </summary>
    public byte FitFormatEtiquette { get; set; }

    /// <summary>
    /// All the price and coefficient amounts in this group are decimal.
    /// </summary>
    public decimal FitPrixFinalBrut { get; set; }

    public string? FitUnite { get; set; }

    public decimal FitPrixTotalLogistique { get; set; }

    public decimal FitPrixTotalIngredients { get; set; }

    public decimal FitCoeficientPrixVente { get; set; }

    public decimal FitPrixVenteFinal { get; set; }

    public string? FitChaineAllergenes { get; set; }

    /// <summary>
    /// The ten logo bytes run from 1 to 9 and end with FitLogo0.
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
    /// The only double in the class, so combining it with the decimal prices needs an explicit
    /// cast.
    /// </summary>
    public double FitCoeficientReductionPoids { get; set; }

    public int FitPoidsArrondiInferieur { get; set; }

    public string? FitFicheActive { get; set; }

    public int FitIdGroupe { get; set; }

    public int FitOrdreDansGroupe { get; set; }

    public string FitCommandeSiteAutorisee { get; set; } = null!;

    public string? FitImpressionEtiquette { get; set; }

    public int FitIdConteneur { get; set; }

    public int FitNombrePortions { get; set; }

    public string? FitTypeAliment { get; set; }

    /// <summary>
    /// Each Vn value is a nullable string, so numeric use requires parsing.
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
    /// A nullable bool, so it has three states: true, false and not set.
    /// </summary>
    public bool? FitImportValeurNutritionelComposants { get; set; }

    /// <summary>
    /// Nullable, so an absent external price stays distinct from a price of zero.
    /// </summary>
    public decimal? FitPrixVenteExterne { get; set; }

    public DateTime FitDateModificationMachine { get; set; }

    public string? FitUserModification { get; set; }

    public string? FitComputerModification { get; set; }

    /// <summary>
    /// Nullable like the same pair in the detail and grid models, but
    /// MaintenanceFicheTechniqueModel holds them as non-nullable, so a null here must be given a
    /// value when mapped there.
    /// </summary>
    public decimal? FitCoefficientTraitement { get; set; }

    public int? FitTypeCoefficient { get; set; }

    public string? FitNoteRecette { get; set; }

    /// <summary>
    /// Eight text slots are numbered 00, 01, 02, 03, 10, 11, 20 and 21. The numbering has gaps, so
    /// the slots are not a contiguous index.
    /// </summary>
    public string? FitTexteTexte00 { get; set; }

    public string? FitTexteTexte01 { get; set; }

    public string? FitTexteTexte02 { get; set; }

    public string? FitTexteTexte03 { get; set; }

    public string? FitTexteTexte10 { get; set; }

    public string? FitTexteTexte11 { get; set; }

    public string? FitTexteTexte20 { get; set; }

    public string? FitTexteTexte21 { get; set; }

    /// <summary>
    /// These stock and production ids are nullable ints, so unset stays null rather than 0.
    /// </summary>
    public int? FitLigneProduction { get; set; }

    public string? FitRupture { get; set; }

    public int? FitStock { get; set; }

    public string? FitGestionStock { get; set; }

    public string? FitFood { get; set; }

    public int? FitIdTva { get; set; }

    /// <summary>
    /// Non-nullable even though FitIdTva is nullable, so a fiche with no tva id still carries a
    /// rate, which is 0 on a new instance.
    /// </summary>
    public decimal FitTaux { get; set; }

    public string? FitFusionRecettes { get; set; }

    public bool FitIsBio { get; set; }
    public string? FitTypeDateLimite { get; set; }
}
