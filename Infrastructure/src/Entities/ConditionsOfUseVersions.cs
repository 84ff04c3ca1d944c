/*
 * Records an integer version with an id and two optional timestamps that stay null until they are
 * set.
 */
using System;

namespace Infrastructure.Entities;

public partial class ConditionsOfUseVersions
{
    public int Id { get; set; }
    public int Version { get; set; }
    public System.DateTime? CreationDate { get; set; }
    public System.DateTime? UpdateDate { get; set; }
}
