namespace TorviZa.Commands;

/// <summary>
/// Describes one invoice line as settable properties.
/// </summary>
public class InsertDetailFactureCommand
{
    public int IdAdmin { get; set; }
    public int? NumeroFacture { get; set; }
    public int IdArticle { get; set; }
    public int Plu { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings; the value is still null until
    /// assigned.
    /// </summary>
    public string NomArticle { get; set; } = null!;
    public decimal Quantite { get; set; }
    public decimal PrixUnitaire { get; set; }
    /// <summary>
    /// Stored as given; nothing here computes it from Quantite and PrixUnitaire.
    /// </summary>
    public decimal TotalLigne { get; set; }
    public decimal TauxTva { get; set; }
    public int IdGroupe { get; set; }
    public string? GroupeCouleur { get; set; }
    public bool ToBeDeleted { get; set; }
}
