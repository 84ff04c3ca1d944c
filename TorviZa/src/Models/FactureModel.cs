/*
 * Holds one facture header as settable properties, without logic.
 */
namespace TorviZa.Models;

public class FactureModel
{
    public int Id { get; set; }
    public DateTime DateFacture { get; set; }
    public DateTime DateEcheance { get; set; }
    public int Numero { get; set; }
    public int IdShop { get; set; }
    public string? IdClientBob { get; set; }
    public string? Reference { get; set; }
    /// <summary>
    /// Typed as decimal like MontantTotalHtva, so calculations that combine the two stay in
    /// decimal.
    /// </summary>
    public decimal CoeficientCalculPrixVenteShop { get; set; }
    public decimal MontantTotalHtva { get; set; }
    /// <summary>
    /// DateDebutRecherche and DateFinRecherche bound a date range, and both are required DateTime
    /// values.
    /// </summary>
    public DateTime DateDebutRecherche { get; set; }
    public DateTime DateFinRecherche { get; set; }
    public string? TypeSite { get; set; }
    public string? User { get; set; }
    public string? Machine { get; set; }
    /// <summary>
    /// The only nullable date in the class. The other four read as DateTime.MinValue when unset.
    /// </summary>
    public DateTime? DateModification { get; set; }
}
