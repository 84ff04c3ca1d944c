namespace TorviZa.Commands;

/// <summary>
/// Six settable values; only Description is nullable, and the two prices are decimals stored as
/// given.
/// </summary>
public class UpdateFicheMaintenanceCommand
{
    public string Etiquette { get; set; }
    public string EtiquetteRtf { get; set; }
    public decimal PrixTotalIngredients { get; set; }
    public decimal PrixFinalBrut { get; set; }
    public string? Description { get; set; }
    public DateTime DateMiseAjourAutomatique { get; set; }
}
