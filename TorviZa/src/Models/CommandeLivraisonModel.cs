/*
 * Ordered article as listed for delivery: id, PLU, quantity, name, order date and day text, plus
 * its group's id, colour, label and position in the group.
 */
namespace TorviZa.Models
{
    public class CommandeLivraisonModel
    {
        public int IdArticle { get; set; }
        public string? Plu { get; set; }
        public int Commande { get; set; }
        public string? NomArticle { get; set; }
        public DateTime DateCommande { get; set; }
        public string? CommandeJour { get; set; }
        public int OrdreDansGroupe { get; set; }
        public int IdGroupe { get; set; }
        public string? CouleurGroupe { get; set; }
        public string? LibelleGroupe { get; set; }
    }
}
