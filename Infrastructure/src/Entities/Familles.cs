/*
 * Names a family with audit fields. Composants starts as an empty HashSet, which ignores a second
 * Add of the same instance, and Composants points here through CompIdFamilleNavigation.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class Familles
{
    public int FamId { get; set; }

    public string FamNom { get; set; } = null!;

    public DateTime LibDateModificationMachine { get; set; }

    public string LibUserModification { get; set; } = null!;

    public string LibComputerModification { get; set; } = null!;

    public virtual ICollection<Composants> Composants { get; set; } = new HashSet<Composants>();
}
