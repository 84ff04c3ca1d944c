namespace TorviZa.Commands;

/// <summary>
/// Holds the header values for one invoice insert, with no behavior.
/// </summary>
public class InsertFactureCommand
{
    public DateTime DateFacture { get; set; }
    public DateTime DateEcheance { get; set; }
    public int Numero { get; set; }
    public int IdShop { get; set; }
    /// <summary>
    /// null! only silences nullable warnings; this field and TypeSite stay null until set.
    /// </summary>
    public string IdClientBob { get; set; } = null!;
    public string? Reference { get; set; }
    public decimal CoeficientCalculPrixVenteShop { get; set; }
    public decimal MontantTotalHtva { get; set; } 
    /// <summary>
    /// Two plain DateTime bounds; nothing here checks that the start precedes the end.
    /// </summary>
    public DateTime DateDebutRecherche { get; set; }
    public DateTime DateFinRecherche { get; set; }
    public string TypeSite { get; set; } = null!;
    public string User { get; set; }
    public string Machine { get; set; }
}
