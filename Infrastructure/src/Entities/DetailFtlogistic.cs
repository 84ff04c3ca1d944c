/*
 * Holds one row of logistic detail with the same scalar fields as DetailFtingredients, minus the
 * bio, fusion, Vn and coefficient fields. Quantities and price are double here rather than
 * decimal, so copying values between the two classes needs an explicit cast either way and may
 * change binary rounding.
 */
namespace Infrastructure.Entities;

public partial class DetailFtlogistic
{
    public int Id { get; set; }

    public int DetftlIdComposant { get; set; }

    public string DetftlComposantUnique { get; set; } = null!;

    public string DetftlComposantDeco { get; set; } = null!;

    public int DetftlIdFicheTchnique { get; set; }

    public double DetftlPourCentageQuantite { get; set; }

    public double DetftlQuantite { get; set; }

    public double DetftlQuantiteMelange { get; set; }

    public string DetftlUnite { get; set; } = null!;

    public int DetftlIdFournisseur { get; set; }

    public int DetftlIdMarque { get; set; }

    public string DetftlDetailComposant { get; set; } = null!;

    public string DetftlIngredientPremier { get; set; } = null!;

    public string DetftlEtiquette { get; set; } = null!;

    public string DetftlMiniRemarque { get; set; } = null!;

    public string DetftlMontrePourcentSurEtiquette { get; set; } = null!;

    public string DetftlFood { get; set; } = null!;

    public string DetftlFtcomposee { get; set; } = null!;

    public string DetftlNom { get; set; } = null!;

    public byte DetftlOrdreImpression { get; set; }

    public double DetftlPrixFinal { get; set; }

    public bool DetftlToBeDeleted { get; set; }

    /// <summary>
    /// Each reference is named after its integer column with a Navigation suffix; both can be set
    /// independently, so nothing in this class keeps them consistent.
    /// </summary>
    public virtual TorteVanAdmin DetftlIdFicheTchniqueNavigation { get; set; } = null!;

    public virtual Fournisseurs DetftlIdFournisseurNavigation { get; set; } = null!;

    public virtual Marques DetftlIdMarqueNavigation { get; set; } = null!;
}
