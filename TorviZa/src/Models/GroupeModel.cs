/*
 * Holds a group's id, libelle, print order, optional colour and optional text settings.
 */
namespace TorviZa.Models;

public class GroupeModel
{

    public int Id { get; set; }
    public string Libelle { get; set; } = null!;
    public int OrdreImpression { get; set; }
    public string? Couleur { get; set; }
    /// <summary>
    /// SautPageImpression and Actif are strings initialised with null!, so they start as null
    /// despite their type.
    /// </summary>
    public string SautPageImpression { get; set; } = null!;
    public string? TitrePage { get; set; }
    public string? Statistique { get; set; }
    public string Actif { get; set; } = null!;
}
