/*
 * One line of a daily non-food order for a site: ordering user and dates, the article with its
 * codes, group, designation, packaging and unit price, the ordered quantity, and last-change audit
 * fields.
 */
using System;

namespace TorviZa.Models;

public partial class CommandeJournaliereNonFoodModel
{
    public int IdSite { get; set; }
    public int IdUserCommande { get; set; }
    public DateTime DateCommande { get; set; }
    public DateTime DateModificationCommande { get; set; }
    public int IdArticle { get; set; }
    public string? CodeInterne { get; set; }
    public int IdGroupe { get; set; }
    public string? CodeFournisseur { get; set; }
    public string? Designation { get; set; }
    public string? Conditionnement { get; set; }
    public decimal PrixUnitaire { get; set; }
    public int Commande { get; set; }
    public string? CommandeJour { get; set; }
    public DateTime DateModificationMachine { get; set; }
    public string UserModification { get; set; } = null!;
    public string? ComputerModification { get; set; }
    /// <summary>
    /// Only a flag; nothing in this type acts on it.
    /// </summary>
    public bool ToBeDeleted { get; set; }
}
