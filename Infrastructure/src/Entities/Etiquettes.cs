/*
 * Names a label format and records the modifying user, computer and time. TorteVanAdmins starts as
 * an empty List, and TorteVanAdmin points here through FitFormatEtiquette and
 * FitFormatEtiquetteNavigation.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class Etiquettes
{
    public int EtiId { get; set; }

    public string EtiNom { get; set; } = null!;

    public DateTime LibDateModificationMachine { get; set; }

    public string LibUserModification { get; set; } = null!;

    public string LibComputerModification { get; set; } = null!;

    public virtual ICollection<TorteVanAdmin> TorteVanAdmins { get; set; } = new List<TorteVanAdmin>();
}
