/*
 * Non-food article row joined with its group's name, print order and colour, plus page-break and
 * page-title text for printing.
 */
using System;

namespace TorviZa.Models;

public partial class ArticlesNonFoodGestionModel
{
    public int Id { get; set; }
    public string? CodeInterne { get; set; }
    public string Designation { get; set; } = null!;
    public string Conditionnement { get; set; } = null!;
    public int? IdGroupe { get; set; }
    public int? OrdreDansGroupe { get; set; }
    public decimal PrixUnitaire { get; set; }
    public string? GroupeName { get; set; }
    public int OrdreImpression { get; set; }
    public String? Couleur { get; set; }
    /// <summary>
    /// The page break is held as text, not as a bool.
    /// </summary>
    public string? SautPageImpression { get; set; }
    public string? TitrePage { get; set; }

}
