/*
 * Plain data record of one non-food article: internal and supplier codes, designation, packaging
 * and unit price. It also holds an optional photo as raw bytes, an active flag that may be null,
 * true or false, and a place in an optional group.
 */
using System;

namespace Infrastructure.Entities;

public class ArticlesNonFood
{
    public int ArtnfId { get; set; }

    public string ArtnfCodeInterne { get; set; } = null!;

    public string ArtnfCodeFournisseur { get; set; } = null!;

    public string ArtnfDesignation { get; set; } = null!;

    public string ArtnfConditionnement { get; set; } = null!;

    public int? ArtnfIdGroupe { get; set; }

    public int? ArtnfOrdreDansGroupe { get; set; }

    public decimal ArtnfPrixUnitaire { get; set; }

    public DateTime ArtnfDateModificationMachine { get; set; }

    public DateTime ArtnfDateCreationMachine { get; set; }

    public string? ArtnfUserModification { get; set; }

    public string? ArtnfComputerModification { get; set; }

    public byte[]? ArtnfPhoto { get; set; }

    public string? ArtnfRemarques { get; set; }

    public bool? ArtnfActif { get; set; }

    /// <summary>
    /// Group row of ArtnfIdGroupe; it is null whenever ArtnfIdGroupe is null.
    /// </summary>
    public virtual GroupesNf? ArtnfIdGroupeNavigation { get; set; }
}
