/*
 * Holds one composant row with price, variation, coefficient pair, famille, fournisseur and marque
 * ids and names.
 */
namespace TorviZa.Models;
public class ListeComposantModel
{
    public string? Nom { get; set; }
    /// <summary>
    /// A nullable int here, whereas FicheTechnique keeps FitDlc as a plain int.
    /// </summary>
    public int? Dlc { get; set; }
    public decimal PrixUnitaire { get; set; }
    public decimal Variation { get; set; }
    public int? TypeCoefficient { get; set; }
    public decimal? CoefficientTraitement { get; set; }
    /// <summary>
    /// A nullable bool, so it has three states.
    /// </summary>
    public bool? ChkCalculAutomatiqueVn { get; set; }
    public int IdFamille { get; set; }
    public string? NomFamille { get; set; }
    public int IdFournisseur { get; set; }
    public string? NomFournisseur { get; set; }
    public int IdMarque { get; set; }
    public string? NomMarque { get; set; }
    /// <summary>
    /// Non-nullable without an initial value, so it starts as null.
    /// </summary>
    public string TypeTraitement { get; set; }
}
