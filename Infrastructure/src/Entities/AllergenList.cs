/*
 * Plain data record of one allergen: its Id, a search key, the allergen text, and the time, user
 * and computer of its last change.
 */
using System;

namespace Infrastructure.Entities;

public class AllergenList
{
    public int AleId { get; set; }

    public string AleCleRecherche { get; set; } = null!;

    public string AleAllergene { get; set; } = null!;

    public DateTime AleDateModificationMachine { get; set; }

    public string? AleUserModification { get; set; }

    public string? AleComputerModification { get; set; }
}
