/*
 * Selectable daily-order entry: article id, PLU number as text, article name and a total.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public partial class ComboBoxCommandeJournaliereModel
    {
        public int IdArticle { get; set; }
        public string NumeroPlu { get; set; }
        public string NomArticle { get; set; }
        public int Total { get; set; }
    }
}
