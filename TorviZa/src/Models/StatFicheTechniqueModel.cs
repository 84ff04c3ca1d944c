/*
 * Links an article to a group through IdGroupe and carries a decimal PrixVenteFinal.
 */
namespace TorviZa.Models
{
    public class StatFicheTechniqueModel
    {
        public int IdGroupe { get; set; }
        public int IdArticle { get; set; }
        public string NomArticle { get; set; }

        public decimal PrixVenteFinal { get; set; }
    }
}
