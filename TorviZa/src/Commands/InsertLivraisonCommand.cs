namespace TorviZa.Commands;

/// <summary>
/// Holds one line keyed by site, group and article, with no logic.
/// </summary>
public class InsertLivraisonCommand
{
    /// <summary>
    /// Numero and Facturation are nullable, so both can stay unset.
    /// </summary>
    public int? Numero { get; set; }
    public bool? Facturation { get; set; }
    public int IdSite { get; set; }
    public int IdGroup { get; set; }
    /// <summary>
    /// Three separate non-nullable DateTime values; nothing here orders them.
    /// </summary>
    public DateTime DateCommandeShop { get; set; }
    public DateTime DateLivraison { get; set; }
    public string JourCommande { get; set; }
    public int IdArticle { get; set; }
    public int QuantiteLivre { get; set; }
    public int Plu { get; set; }
    public string NomArticle { get; set; }
    public DateTime DateFinPicking { get; set; }
    public bool ToBeDeleted { get; set; }
}
