/*
 * Holds one component record as plain settable properties: ids and names, three required integer
 * links with their loaded objects, supplier codes, units, prices, several timestamps, nutrition
 * values kept as text and an optional treatment coefficient. Strings initialised with null! are
 * still null on a new instance until they are set. Each int link and its matching Navigation
 * property are separate auto-properties, and setting one does not change the other.
 */
using Infrastructure.Entities;
using System;

namespace Infrastructure.Entities;

public partial class Composants
{
    public int CompId { get; set; }

    public string CompFood { get; set; } = null!;

    public string CompNom { get; set; } = null!;

    public int CompIdMarque { get; set; }

    public int CompIdFamille { get; set; }

    public int CompIdFournisseur { get; set; }

    /// <summary>
    /// Nullable, so an unset value stays null instead of defaulting to 0.
    /// </summary>
    public int? CompDlc { get; set; }

    public string CompReferenceFournisseur { get; set; } = null!;

    public string CompBarreCode { get; set; } = null!;

    public string CompUniteMesureEntree { get; set; } = null!;

    public string CompUniteMesureSortie { get; set; } = null!;

    /// <summary>
    /// These prices are independent stored decimals; no property here derives CompPrixFinal from
    /// CompPrixBrut and CompVariation, so callers must set each one.
    /// </summary>
    public decimal CompQuantiteCalcul { get; set; }

    public decimal CompPrixUnitaire { get; set; }

    public decimal CompPrixBrut { get; set; }

    public decimal CompVariation { get; set; }

    public decimal CompPrixFinal { get; set; }

    public string CompComposition { get; set; } = null!;

    public string CompRemarque { get; set; } = null!;

    /// <summary>
    /// Non-nullable DateTime fields hold DateTime.MinValue until they are assigned.
    /// </summary>
    public DateTime CompDateCreation { get; set; }

    public DateTime CompDateUpdateFiche { get; set; }

    public DateTime CompDateUpdatePrix { get; set; }

    public DateTime CompDateCreationReelle { get; set; }

    public DateTime CompDateModificationMachine { get; set; }

    public string CompUserModification { get; set; } = null!;

    public string CompComputerModification { get; set; } = null!;

    public string CompRecordLockBy { get; set; } = null!;

    public DateTime CompRecordLockTime { get; set; }

    public string CompUnique { get; set; } = null!;

    /// <summary>
    /// Nutrition values are strings, so any arithmetic needs parsing, and the caller must handle
    /// empty or unparsable text.
    /// </summary>
    public string CompVnEnergieKj { get; set; } = null!;

    public string CompVnEnergieKcal { get; set; } = null!;

    public string CompVnMatieresGrasses { get; set; } = null!;

    public string CompVnMgAcidesGrasSature { get; set; } = null!;

    public string CompVnMgAcidesGrasMonoinsature { get; set; } = null!;

    public string CompVnMgAcidesGrasPolyinsature { get; set; } = null!;

    public string CompVnGlucide { get; set; } = null!;

    public string CompVnGlucideSucre { get; set; } = null!;

    public string CompVnGlucidePolyols { get; set; } = null!;

    public string CompVnGlucideAmidon { get; set; } = null!;

    public string CompVnFibresAlimentaires { get; set; } = null!;

    public string CompVnProteines { get; set; } = null!;

    public string CompVnSel { get; set; } = null!;

    public string CompVnVitamineSelMineraux { get; set; } = null!;

    public decimal? CompCoefficientTraitement { get; set; }

    /// <summary>
    /// Nullable to match the optional CompTypeCoefficientNavigation below; a null id leaves no
    /// TypeTraitements linked.
    /// </summary>
    public int? CompTypeCoefficient { get; set; }

    /// <summary>
    /// Three-state flag: null is a separate value from false.
    /// </summary>
    public bool? CompChkCalculAutomatiqueVn { get; set; }

    public bool CompIsBio { get; set; }

    /// <summary>
    /// Virtual, so a derived proxy type can override it; null! leaves it null until it is assigned
    /// or loaded.
    /// </summary>
    public virtual Familles CompIdFamilleNavigation { get; set; } = null!;

    public virtual Fournisseurs CompIdFournisseurNavigation { get; set; } = null!;

    public virtual Marques CompIdMarqueNavigation { get; set; } = null!;

    public virtual TypeTraitements? CompTypeCoefficientNavigation { get; set; }
}
