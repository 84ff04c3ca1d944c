/*
 * Holds one fournisseur's contact details as settable properties. Only Id and Nom are
 * non-nullable.
 */
namespace TorviZa.Models;

public class FournisseurModel
{
    public int Id { get; set; }

    /// <summary>
    /// Non-nullable without an initial value, so it starts as null.
    /// </summary>
    public string Nom { get; set; }

    public string? Adresse { get; set; }

    public string? CodePostal { get; set; }

    public string? Ville { get; set; }

    public string? Tel { get; set; }

    public string? Email { get; set; }

    public string? Gsm { get; set; }

    public string? Url { get; set; }

    public string? Contact { get; set; }

    /// <summary>
    /// Nullable here, unlike the same-named DateTime in FactoryModel and LieuStockageModel, so an
    /// absent date stays null instead of reading as DateTime.MinValue.
    /// </summary>
    public DateTime? DateModificationMachine { get; set; }

    public string? UserModification { get; set; }

    public string? ComputerModification { get; set; }
}
