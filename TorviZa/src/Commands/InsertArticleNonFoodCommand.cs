/*
 * Holds the values for one non-food article as settable properties, with no logic, validation or
 * defaults of its own.
 */
namespace TorviZa.Commands;

public class InsertArticleNonFoodCommand
{
    public string ArtnfCodeInterne { get; set; }
    public string ArtnfCodeFournisseur { get; set; }
    public string ArtnfDesignation { get; set; }
    public string ArtnfConditionnement { get; set; }
    public int? ArtnfIdGroupe { get; set; }
    public int? ArtnfOrdreDansGroupe { get; set; }
    public decimal ArtnfPrixUnitaire { get; set; }
    public DateTime ArtnfDateModificationMachine { get; set; }
    public DateTime ArtnfDateCreationMachine { get; set; }
    public string ArtnfUserModification { get; set; }
    public string ArtnfComputerModification { get; set; }
    /// <summary>
    /// Raw image bytes, null unless a caller assigns an array.
    /// </summary>
    public byte[] ArtnfPhoto { get; set; }
    public string ArtnfRemarques { get; set; }
    /// <summary>
    /// Nullable, so it can be left unset instead of false.
    /// </summary>
    public bool? ArtnfActif { get; set; }
}
