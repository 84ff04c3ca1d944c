/*
 * Bundles a fiche id, a composant id and three boolean switches, each false by default.
 */
namespace TorviZa.Models;

public class DetailFicheTechniqueParametres
{
    public int FitId { get; set; }
    public int ComposantId { get; set; }
    public bool PourcentageParametre { get; set; }
    public bool IsSousRecette { get; set; }
    public bool IsBio { get; set; }
}
