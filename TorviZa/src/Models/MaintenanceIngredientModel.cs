/*
 * Holds one ingredient row with decimal amounts that match DetailFicheTechniqueIngredientModel, so
 * values copy without casts.
 */
namespace TorviZa.Models;

public class MaintenanceIngredientModel
{
    /// <summary>
    /// Non-nullable without an initial value, so it starts as null.
    /// </summary>
    public string Nom { get; set; }
    public int IdComposant { get; set; }
    public decimal Quantite { get; set; }
    public decimal PourCentageQuantite { get; set; }
    public string? Etiquette { get; set; }
    public string? Ftcomposee { get; set; }
    public string? MontrePourcentSurEtiquette { get; set; }
    public string? ComposantUnique { get; set; }
    public string? DetailComposant { get; set; }
    public int IdMarque { get; set; }
    public int IdFournisseur { get; set; }
    public decimal PrixFinal { get; set; }
    /// <summary>
    /// VnEnergieKj is the only Vn value carried here, kept as a nullable string.
    /// </summary>
    public string? VnEnergieKj { get; set; }
}
