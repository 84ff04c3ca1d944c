/*
 * Pairs an article id and name with a decimal Total.
 */
namespace TorviZa.Models
{
    public class DetailArticleModel
    {
        public int IdArticle { get; set; }
        public string NomArticle { get; set; }
        public decimal Total { get; set; }
    }
}
