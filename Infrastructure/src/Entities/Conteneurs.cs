/*
 * Names a container and records the modifying user, computer and time. TorteVanAdmins starts as an
 * empty List, and TorteVanAdmin points back here through FitIdConteneurNavigation.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class Conteneurs
{
    public int ContId { get; set; }

    public string ContNom { get; set; } = null!;

    public DateTime LibDateModificationMachine { get; set; }

    public string LibUserModification { get; set; } = null!;

    public string LibComputerModification { get; set; } = null!;

    public virtual ICollection<TorteVanAdmin> TorteVanAdmins { get; set; } = new List<TorteVanAdmin>();
}
