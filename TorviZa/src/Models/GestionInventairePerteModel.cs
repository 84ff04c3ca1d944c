/*
 * Pairs an article id with an integer total and holds no logic.
 */
namespace TorviZa.Models;
public class GestionInventairePerteModel
{
    public int Total { get; set; }
    public int IdArticle { get; set; }
}
