/*
 * Has the same shape as FolowingCommandes under the Flwnf prefix, kept in a separate type.
 * FlwnfIdSite is also a short, so an int site id needs an explicit cast.
 */
using System;

namespace Infrastructure.Entities;

public partial class FolowingCommandesNonFood
{
    public short FlwnfIdSite { get; set; }

    public string FlwnfJourCommande { get; set; } = null!;

    public string FlwnfCommandeUseBy { get; set; } = null!;

    public string FlwnfCommandeUseOnMachine { get; set; } = null!;

    public DateTime FlwnfDateRecording { get; set; }

    public int Id { get; set; }
}
