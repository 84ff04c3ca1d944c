/*
 * Holds one master record that the detail types refer to: names, dates, creator and approver ids,
 * storage, label, group, container and VAT links, prices and coefficients, label and allergen
 * text, ten logo bytes, nutrition strings, free texts and stock settings. Each int link sits
 * beside a virtual Navigation property, and the two are independent auto-properties. Every
 * collection starts as an empty List, so callers can add to it without a null check. The VAT and
 * treatment-type links use nullable ints with nullable navigations.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class TorteVanAdmin
{
    public int FitId { get; set; }

    public string FitNom { get; set; } = null!;

    public string FitNomCommercial { get; set; } = null!;

    public string FitDescription { get; set; } = null!;

    public DateTime FitDateCreation { get; set; }

    public DateTime FitDateCreationReelle { get; set; }

    public DateTime FitDateRevision { get; set; }

    public DateTime FitDateMiseAjourAutomatique { get; set; }

    /// <summary>
    /// Creator and approver both point to Users, so one Users row can be reached through two
    /// separate navigations below.
    /// </summary>
    public int FitIdCreateur { get; set; }

    public int FitIdApprobateur { get; set; }

    public int FitIdLieuStockage { get; set; }

    public string FitCodeEan { get; set; } = null!;

    public string FitTemperatureStockage { get; set; } = null!;

    public int FitDlc { get; set; }

    public string FitNumeroPlu { get; set; } = null!;

    public string FitRemarque { get; set; } = null!;

    public string FitComposant { get; set; } = null!;

    public string FitEtiquette { get; set; } = null!;

    public string FitEtiquetteRtf { get; set; } = null!;

    /// <summary>
    /// Photos are nullable byte arrays held in full with the entity; null is distinct from an empty
    /// array.
    /// </summary>
    public byte[]? FitPhoto1 { get; set; }

    public byte[]? FitPhoto2 { get; set; }

    public byte[]? FitPhoto3 { get; set; }

    /// <summary>
    /// The lock owner and time are plain values, and these properties neither take nor release any
    /// lock.
    /// </summary>
    public string FitRecordLockBy { get; set; } = null!;

    public DateTime FitRecordLockTime { get; set; }

    public bool FitFicheComplete { get; set; }

    public int FitFormatEtiquette { get; set; }

    /// <summary>
    /// Prices and totals are stored, not derived: changing DetailFtingredients or DetailFtlogistics
    /// lines does not update FitPrixTotalIngredients, FitPrixTotalLogistique or FitPrixVenteFinal
    /// here.
    /// </summary>
    public decimal FitPrixFinalBrut { get; set; }

    public string FitUnite { get; set; } = null!;

    public decimal FitPrixTotalLogistique { get; set; }

    public decimal FitPrixTotalIngredients { get; set; }

    public decimal FitCoeficientPrixVente { get; set; }

    public decimal FitPrixVenteFinal { get; set; }

    public string FitChaineAllergenes { get; set; } = null!;

    /// <summary>
    /// Ten separate byte fields numbered 1 to 9 and then 0, each limited to 0 through 255.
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
    /// A double, unlike the decimal prices, so combining it with them needs an explicit cast.
    /// </summary>
    public double FitCoeficientReductionPoids { get; set; }

    public int FitPoidsArrondiInferieur { get; set; }

    /// <summary>
    /// Flags such as this one are strings, not booleans, so tests must compare the exact stored
    /// text.
    /// </summary>
    public string FitFicheActive { get; set; } = null!;

    public int FitIdGroupe { get; set; }

    public int FitOrdreDansGroupe { get; set; }

    public string FitCommandeSiteAutorisee { get; set; } = null!;

    public string FitImpressionEtiquette { get; set; } = null!;

    public int FitIdConteneur { get; set; }

    public int FitNombrePortions { get; set; }

    public string FitTypeAliment { get; set; } = null!;

    public string FitVnEnergieKj { get; set; } = null!;

    public string FitVnEnergieKcal { get; set; } = null!;

    public string FitVnMatieresGrasses { get; set; } = null!;

    public string FitVnMgAcidesGrasSature { get; set; } = null!;

    public string FitVnMgAcidesGrasMonoinsature { get; set; } = null!;

    public string FitVnMgAcidesGrasPolyinsature { get; set; } = null!;

    public string FitVnGlucide { get; set; } = null!;

    public string FitVnGlucideSucre { get; set; } = null!;

    public string FitVnGlucidePolyols { get; set; } = null!;

    public string FitVnGlucideAmidon { get; set; } = null!;

    public string FitVnFibresAlimentaires { get; set; } = null!;

    public string FitVnProteines { get; set; } = null!;

    public string FitVnSel { get; set; } = null!;

    public string FitVnVitamineSelMineraux { get; set; } = null!;

    /// <summary>
    /// Nullable bool, so null is a third state alongside true and false.
    /// </summary>
    public bool? FitImportValeurNutritionelComposants { get; set; }

    public decimal? FitPrixVenteExterne { get; set; }

    public DateTime FitDateModificationMachine { get; set; }

    public string FitUserModification { get; set; } = null!;

    public string FitComputerModification { get; set; } = null!;

    public decimal? FitCoefficientTraitement { get; set; }

    public int? FitTypeCoefficient { get; set; }

    public string FitNoteRecette { get; set; } = null!;

    public string FitTexteTexte00 { get; set; } = null!;

    public string FitTexteTexte01 { get; set; } = null!;

    public string FitTexteTexte02 { get; set; } = null!;

    public string FitTexteTexte03 { get; set; } = null!;

    public string FitTexteTexte10 { get; set; } = null!;

    public string FitTexteTexte11 { get; set; } = null!;

    public string FitTexteTexte20 { get; set; } = null!;

    public string FitTexteTexte21 { get; set; } = null!;

    public int? FitLigneProduction { get; set; }

    public string FitRupture { get; set; } = null!;

    /// <summary>
    /// Nullable, so null stock is distinct from a stock of 0.
    /// </summary>
    public int? FitStock { get; set; }

    public string FitGestionStock { get; set; } = null!;

    public string FitFood { get; set; } = null!;

    /// <summary>
    /// Nullable to match the optional FitIdTvaNavigation.
    /// </summary>
    public int? FitIdTva { get; set; }

    public string FitFusionRecettes { get; set; } = null!;

    public string FitTypeDateLimite { get; set; } = null!;

    public bool FitIsBio { get; set; }

    public string FitLibelleTypeDateLimite { get; set; } = null!;

    public virtual ICollection<CommandesJournalieresArchive> CommandesJournalieresArchive { get; set; } = new List<CommandesJournalieresArchive>();

    public virtual Etiquettes FitFormatEtiquetteNavigation { get; set; } = null!;

    public virtual Users FitIdApprobateurNavigation { get; set; } = null!;

    public virtual Conteneurs FitIdConteneurNavigation { get; set; } = null!;

    public virtual Users FitIdCreateurNavigation { get; set; } = null!;

    public virtual Groupes FitIdGroupeNavigation { get; set; } = null!;

    public virtual LieuxStockage FitIdLieuStockageNavigation { get; set; } = null!;

    public virtual Tva? FitIdTvaNavigation { get; set; }

    public virtual ICollection<DetailFtingredients> DetailFtingredients { get; set; } = new List<DetailFtingredients>();

    public virtual ICollection<DetailFtlogistic> DetailFtlogistics { get; set; } = new List<DetailFtlogistic>();

    /// <summary>
    /// DetailFtparametres carries a FitId but declares no navigation back to this type.
    /// </summary>
    public virtual ICollection<DetailFtparametres> DetailFtparametres { get; set; } = new List<DetailFtparametres>();

    public virtual ICollection<Pertes> Pertes { get; set; } = new List<Pertes>();

    public virtual TypeTraitements? FitTypeCoefficientNavigation { get; set; }

    public virtual ICollection<StockSitesCourant> StockSitesCourant { get; set; } = new List<StockSitesCourant>();
}
