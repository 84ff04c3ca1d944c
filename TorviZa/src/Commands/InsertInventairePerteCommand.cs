namespace TorviZa.Commands;

/// <summary>
/// Holds one inventory entry keyed by site, user, date and article, with no logic.
/// </summary>
public class InsertInventairePerteCommand
{
    public int IdSite { get; set; }
    public int IdUser { get; set; }
    public DateTime Date { get; set; }
    /// <summary>
    /// A string kept apart from Date, so its format is not checked.
    /// </summary>
    public string Heure { get; set; }
    public int IdArticle { get; set; }
    public int Plu { get; set; }
    public string NomArticle { get; set; }
    public int Valeur { get; set; }
    public DateTime? DateModificationMachine { get; set; }
    public string? UserModification { get; set; }
    public string? ComputerModification { get; set; }
    public bool ToBeDeleted { get; set; }
    /// <summary>
    /// Nullable, unlike IdSite and IdArticle, so it can stay unset.
    /// </summary>
    public int? IdGroupe { get; set; }
}
