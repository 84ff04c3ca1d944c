/*
 * Holds one delivered article line with site, dates, quantity, article and group data, plus a
 * ToBeDeleted flag.
 */
namespace TorviZa.Models;

public class LivraisonModel
{
    /// <summary>
    /// Numero and Facturation are nullable, so a line can exist with neither of them set.
    /// </summary>
    public int? Numero { get; set; }
    public bool? Facturation { get; set; }
    public int IdSite { get; set; }
    /// <summary>
    /// DateCommandeShop, DateLivraison and DateFinPicking are required DateTime values, each
    /// reading as DateTime.MinValue when unset.
    /// </summary>
    public DateTime DateCommandeShop { get; set; }
    public DateTime DateLivraison { get; set; }
    public string? JourCommande { get; set; }
    public int QuantiteLivre { get; set; }
    public int IdArticle { get; set; }
    public int Plu { get; set; }
    public string? NomArticle { get; set; }
    public DateTime DateFinPicking { get; set; }
    public int IdGroup { get; set; }
    public string? GroupeCouleur { get; set; }
    public bool ToBeDeleted { get; set; }

}
