namespace TorviZa.Commands;

/// <summary>
/// Holds the header values for updating one invoice; it mirrors InsertFactureCommand but replaces
/// User and Machine with nullable DateModification, UserModification and MachineModification.
/// </summary>
public class UpdateFactureCommand
{
    public DateTime DateFacture { get; set; }
    public DateTime DateEcheance { get; set; }
    public int Numero { get; set; }
    public int IdShop { get; set; }
    public string IdClientBob { get; set; } = null!;
    public string? Reference { get; set; }
    public decimal CoeficientCalculPrixVenteShop { get; set; }
    /// <summary>
    /// Stored as given; nothing here sums invoice lines into it.
    /// </summary>
    public decimal MontantTotalHtva { get; set; } 
    public DateTime DateDebutRecherche { get; set; }
    public DateTime DateFinRecherche { get; set; }
    public string TypeSite { get; set; } = null!;
    public DateTime? DateModification { get; set; }
    public string? UserModification { get; set; }
    public string? MachineModification { get; set; }
}
