/*
 * Mirrors Groupes under the Grpnf prefix, with a single ArticlesNonFood collection that starts as
 * an empty HashSet.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.Entities;

public partial class GroupesNf
{
    public int GrpnfId { get; set; }

    public string GrpnfLibelle { get; set; } = null!;

    public int GrpnfOrdreImpression { get; set; }

    public string GrpnfCouleur { get; set; } = null!;

    public string GrpnfSautPageImpression { get; set; } = null!;

    public string GrpnfTitrePage { get; set; } = null!;

    public string GrpnfActif { get; set; } = null!;

    public string GrpnfStatistique { get; set; } = null!;

    public string GrpnfUserModification { get; set; } = null!;

    public string GrpnfComputerModification { get; set; } = null!;

    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue and not as null.
    /// </summary>
    public DateTime GrpnfDateModificationMachine { get; set; }

    public virtual ICollection<ArticlesNonFood> ArticlesNonFood { get; set; } = new HashSet<ArticlesNonFood>();
}
