/*
 * Stores a site id, a day string, user and machine strings and a recording time. FlwIdSite is a
 * short, capped at 32767, so an int site id needs an explicit cast.
 */
using System;

namespace Infrastructure.Entities;

public partial class FolowingCommandes
{
    public short FlwIdSite { get; set; }

    public string FlwJourCommande { get; set; } = null!;

    public string FlwCommandeUseBy { get; set; } = null!;

    public string FlwCommandeUseOnMachine { get; set; } = null!;

    public DateTime FlwDateRecording { get; set; }

    public int Id { get; set; }
}
