/*
 * Plain data record of one archived snapshot of a component's prices. It is tied to the component
 * by ArchcoIdComposant and stamped with ArchcoDateArchive. It holds the unit, gross and final
 * prices, a variation, and the previous final price next to the new one, plus the time, user and
 * computer of the last change.
 */
using System;

namespace Infrastructure.Entities;

public class ArchiveComposants
{
    public int ArchcoId { get; set; }

    public int ArchcoIdComposant { get; set; }

    public DateTime ArchcoDateArchive { get; set; }

    public string ArchcoNomComposant { get; set; } = null!;

    public decimal ArchcoPrixUnitaire { get; set; }

    public decimal ArchcoPrixBrut { get; set; }

    public decimal ArchcoVariation { get; set; }

    public decimal ArchcoOldFinalPrice { get; set; }

    public decimal ArchcoPrixFinal { get; set; }

    public string? ArchcoUserProgram { get; set; }

    public DateTime ArchcoDateModificationMachine { get; set; }

    public string? ArchcoUserModification { get; set; }

    public string? ArchcoComputerModification { get; set; }
}
