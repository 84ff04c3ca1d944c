/*
 * Holds one billing detail line with ids, PLU, article name, decimal amounts and VAT rate, group
 * id and colour, a ToBeDeleted flag and its own Id.
 */
namespace Infrastructure.Entities;

public partial class FacDetail
{
    public int DetfacIdAdmin { get; set; }

    public int? DetfacNumeroFacture { get; set; }

    public int DetfacIdArticle { get; set; }

    public int DetfacPlu { get; set; }

    public string DetfacNomArticle { get; set; } = null!;

    public decimal DetfacQuantite { get; set; }

    public decimal DetfacPrixUnitaire { get; set; }

    /// <summary>
    /// Stored, not computed: with quantity 3 and unit price 2.50 it keeps whatever was assigned
    /// unless the caller sets 7.50.
    /// </summary>
    public decimal DetfacTotalLigne { get; set; }

    public decimal DetfacTauxTva { get; set; }

    public int DetfacIdGroupe { get; set; }

    public string DetfacGroupeCouleur { get; set; } = null!;

    public bool DetfacToBeDeleted { get; set; }

    public int Id { get; set; }
}
