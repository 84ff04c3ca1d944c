/*
 * Associates an article id with a single integer value.
 */
namespace TorviZa.Models;

public partial class ArticleValueModel
{
    public int IdArticle { get; set; }

    public int Value { get; set; }
}
