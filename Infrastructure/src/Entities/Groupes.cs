/*
 * Describes a group with a label, print order, colour and page settings, flags and audit fields.
 * Five collections start as empty HashSets, and TorteVanAdmin points here through
 * FitIdGroupeNavigation.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class Groupes
{
    public int GrpId { get; set; }

    public string GrpLibelle { get; set; } = null!;

    public int GrpOrdreImpression { get; set; }

    public string GrpCouleur { get; set; } = null!;

    public string GrpSautPageImpression { get; set; } = null!;

    public string GrpTitrePage { get; set; } = null!;

    /// <summary>
    /// GrpActif and GrpStatistique are strings, not booleans, so tests must compare the exact
    /// stored text.
    /// </summary>
    public string GrpActif { get; set; } = null!;

    public string GrpStatistique { get; set; } = null!;

    public string GrpUserModification { get; set; } = null!;

    public string GrpComputerModification { get; set; } = null!;

    /// <summary>
    /// Nullable here, unlike GrpnfDateModificationMachine in GroupesNf.
    /// </summary>
    public DateTime? GrpDateModificationMachine { get; set; }

    public virtual ICollection<CommandesJournalieres> CommandesJournalieres { get; set; } = new HashSet<CommandesJournalieres>();

    public virtual ICollection<CommandesJournalieresArchive> CommandesJournalieresArchive { get; set; } = new HashSet<CommandesJournalieresArchive>();

    public virtual ICollection<TorteVanAdmin> TorteVanAdmin { get; set; } = new HashSet<TorteVanAdmin>();

    public virtual ICollection<Livraisons> Livraisons { get; set; } = new HashSet<Livraisons>();

    public virtual ICollection<Pertes> Pertes { get; set; } = new HashSet<Pertes>();
}
