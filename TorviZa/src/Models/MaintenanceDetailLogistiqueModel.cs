/*
 * Holds one logistique detail row. Its amounts are double, matching
 * DetailFicheTechniqueLogistiqueModel, so values copy across without casts.
 */
namespace TorviZa.Models;

public class MaintenanceDetailLogistiqueModel
{
    public int IdComposant { get; set; }
    public string? Nom { get; set; }
    public double Quantite { get; set; }
    public double PourCentageQuantite { get; set; }
    public string? Etiquette { get; set; }
    public string? Ftcomposee { get; set; }
    public string? MontrePourcentSurEtiquette { get; set; }
    public string? ComposantUnique { get; set; }
    /// <summary>
    /// Optional text, while IdMarque and IdFournisseur are plain ints that read as 0 when unset.
    /// </summary>
    public string? DetailComposant { get; set; }
    public int IdMarque { get; set; }
    public int IdFournisseur { get; set; }
    public double PrixFinal { get; set; }
}
