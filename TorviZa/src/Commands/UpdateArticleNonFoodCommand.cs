namespace TorviZa.Commands;

/// <summary>
/// Holds the values for updating one non-food article; it matches InsertArticleNonFoodCommand
/// except that it has no ArtnfDateCreationMachine.
/// </summary>
public class UpdateArticleNonFoodCommand
{
    /// <summary>
    /// A plain settable string like the rest; nothing here marks which field identifies the row.
    /// </summary>
    public string ArtnfCodeInterne { get; set; }
    public string ArtnfCodeFournisseur { get; set; }
    public string ArtnfDesignation { get; set; }
    public string ArtnfConditionnement { get; set; }
    public int? ArtnfIdGroupe { get; set; }
    public int? ArtnfOrdreDansGroupe { get; set; }
    public decimal ArtnfPrixUnitaire { get; set; }
    public DateTime ArtnfDateModificationMachine { get; set; }
    public string ArtnfUserModification { get; set; }
    public string ArtnfComputerModification { get; set; }
    public byte[] ArtnfPhoto { get; set; }
    public string ArtnfRemarques { get; set; }
    public bool? ArtnfActif { get; set; }
}
