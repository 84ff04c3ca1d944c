namespace TorviZa.Commands;

/// <summary>
/// Holds one non-food inventory entry as settable properties.
/// </summary>
public class InsertInventaireNonFoodCommand
{
    public int IdSite { get; set; }
    public int IdUser { get; set; }
    public DateTime Date { get; set; }
    /// <summary>
    /// Time of day is a separate string beside the DateTime Date, so nothing ties the two together
    /// or checks its format.
    /// </summary>
    public string Heure { get; set; }
    public int IdArticleNf { get; set; }
    public int? IdGroupeNf { get; set; }
    public int CodeInterne { get; set; }
    public string NomArticle { get; set; }
    public int Valeur { get; set; }
    public int Conditionnement { get; set; }
    /// <summary>
    /// The three modification fields are nullable and may be left unset.
    /// </summary>
    public DateTime? DateModificationMachine { get; set; }
    public string? UserModification { get; set; }
    public string? ComputerModification { get; set; }
    public bool ToBeDeleted { get; set; }
}
