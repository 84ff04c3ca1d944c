/*
 * Detail line with article, quantity, unit price and group colour. NumeroFacture is nullable, and
 * Plu is an int here but a string in CommandeModel.
 */
namespace TorviZa.Models
{
    public class DetailFactureModel
    {
        public int IdAdmin { get; set; }
        public int? NumeroFacture { get; set; }
        public int IdArticle { get; set; }
        public int Plu { get; set; }
        public string NomArticle { get; set; }
        public decimal Quantite { get; set; }
        public decimal PrixUnitaire { get; set; }
        public int IdGroupe { get; set; }
        public string GroupeCouleur { get; set; }
    }
}
