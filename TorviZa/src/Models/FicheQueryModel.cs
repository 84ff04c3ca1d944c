/*
 * Holds an id, a required name and three optional text fields, with no logic.
 */
namespace TorviZa.Models;

public class FicheQueryModel
{
    public int Id { get; set; }

    public string Nom { get; set; }

    public string? Food { get; set; }

    public string? Composant { get; set; }

    public string? Remarque { get; set; }
}
