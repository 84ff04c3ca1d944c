namespace TorviZa.Commands;

/// <summary>
/// Holds per-weekday int values for one site and article pair.
/// </summary>
public class InsertStockSiteDefautCommand
{
    public int IdSite { get; set; }
    public int IdArticle { get; set; }
    /// <summary>
    /// Seven int fields, one per name from Lundi to Dimanche; each defaults to 0 when unset.
    /// </summary>
    public int StkLundi { get; set; }
    public int StkMardi { get; set; }
    public int StkMercredi { get; set; }
    public int StkJeudi { get; set; }
    public int StkVendredi { get; set; }
    public int StkSamedi { get; set; }
    public int StkDimanche { get; set; }
    public DateTime DateModificationMachine { get; set; }
    public string? UserModification { get; set; }
    public string? ComputerModification { get; set; }
    /// <summary>
    /// Plain bool, false unless set.
    /// </summary>
    public bool ToBeDeleted { get; set; }
}
