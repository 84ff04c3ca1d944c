namespace TorviZa.Commands;

/// <summary>
/// Holds one traceability line as settable properties with no logic.
/// </summary>
public class InsertDetailTracabiliteCommand
{
    public int IdAdmin { get; set; }
    public string NumeroProduit { get; set; }
    public string CodeBarre { get; set; }
    public string Description { get; set; }
    public string Unite { get; set; }
    public decimal Quantite { get; set; }
    /// <summary>
    /// Kept apart from Quantite and Unite; nothing here converts between them, so the caller must
    /// keep them consistent.
    /// </summary>
    public decimal QuantiteCalculeeEnGramme { get; set; }
    public string NumeroLot { get; set; }
    public string EtatGeneralProduit { get; set; }
    /// <summary>
    /// A string, so no date format is checked.
    /// </summary>
    public string Dlc { get; set; }
    public string Provenance { get; set; }
    public int NumeroOrdreLigne { get; set; }
    public string Temperature { get; set; }
    public bool ToBeDeleted { get; set; }
}
