namespace TorviZa.Commands;

/// <summary>
/// Holds settable values for one row, all prefixed Com.
/// </summary>
public class UpdateCommandeCommand
{
    /// <summary>
    /// Non-nullable, unlike ComDateModificationMachine, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime ComDateModificationCommande { get; set; }
    public int ComOrdreDansGroupe { get; set; }
    public int ComStockDefaut { get; set; }
    public int ComStockReel { get; set; }
    public int ComCommande { get; set; }
    public DateTime? ComDateModificationMachine { get; set; }
    public string? ComUserModification { get; set; }
    public string? ComComputerModification { get; set; }
    /// <summary>
    /// False unless set.
    /// </summary>
    public bool ComToBeDeleted { get; set; }
}
