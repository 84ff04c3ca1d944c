/*
 * Non-food article with internal and supplier codes, designation, packaging, optional group, print
 * ordering, unit price, optional photo bytes, remarks and an optional active flag.
 */
namespace TorviZa.Models;

public partial class ArticleNonFoodModel
{
    public int Id { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings; the value is null until assigned.
    /// </summary>
    public string CodeInterne { get; set; } = null!;
    public string? CodeFournisseur { get; set; }
    public string Designation { get; set; } = null!;
    public string Conditionnement { get; set; } = null!;
    public int? IdGroupe { get; set; }
    public string? GroupeName { get; set; }
    public int OrdreImpression { get; set; }
    public int? OrdreDansGroupe { get; set; }
    public decimal PrixUnitaire { get; set; }
    public byte[]? Photo { get; set; }
    public string? Remarques { get; set; }
    public bool? Actif { get; set; }
}
