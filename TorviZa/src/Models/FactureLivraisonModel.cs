/*
 * Holds one article line with group id and colour, article id, Plu, name and an integer quantity.
 */
namespace TorviZa.Models;

public class FactureLivraisonModel
{
    public int IdGroup { get; set; }
    public int QuantiteLivraison { get; set; }
    public int IdArticle { get; set; }
    public int Plu { get; set; }
    public string? NomArticle { get; set; }
    public string? GroupeCouleur { get; set; }
}
