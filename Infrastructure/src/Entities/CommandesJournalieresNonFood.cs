/*
 * Plain data record of one daily non-food order line: site, ordering user, article and group. The
 * article's codes, designation, packaging and unit price are stored in the line itself, next to
 * the ordered quantity and the day string.
 */
using System;

namespace Infrastructure.Entities;

public class CommandesJournalieresNonFood
{
    public int ComnfIdSite { get; set; }

    public int ComnfIdUserCommande { get; set; }

    public DateTime ComnfDateCommande { get; set; }

    public DateTime ComnfDateModificationCommande { get; set; }

    public int ComnfIdArticle { get; set; }

    public string ComnfCodeInterne { get; set; } = null!;

    public int ComnfIdGroupe { get; set; }

    public string ComnfCodeFournisseur { get; set; } = null!;

    public string ComnfDesignation { get; set; } = null!;

    public string ComnfConditionnement { get; set; } = null!;

    public decimal ComnfPrixUnitaire { get; set; }

    public int ComnfCommande { get; set; }

    public string ComnfCommandeJour { get; set; } = null!;

    public DateTime ComnfDateModificationMachine { get; set; }

    public string? ComnfUserModification { get; set; }

    public string? ComnfComputerModification { get; set; }

    /// <summary>
    /// Marks the line for removal; unlike the food order line, this record has no group navigation.
    /// </summary>
    public bool ComnfToBeDeleted { get; set; }

    public int Id { get; set; }
}
