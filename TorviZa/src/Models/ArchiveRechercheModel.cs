/*
 * One archive search row: an article's group label and print order, Plu and Dlc, id and name,
 * default and actual stock, ordered quantity and external sale price.
 */
namespace TorviZa.Models
{
    public class ArchiveRechercheModel
    {
        public string LibelleGroupe { get; set; }
        public int OrdreImpressionGroupe { get; set; }
        public int Plu { get; set; }
        public int Dlc { get; set; }
        public int IdArticle { get; set; }
        public string NomArticle { get; set; }
        public int StockDefaut { get; set; }
        public int StockReel { get; set; }
        public int Commande { get; set; }
        public decimal PrixVenteExterne { get; set; }
    }
}
