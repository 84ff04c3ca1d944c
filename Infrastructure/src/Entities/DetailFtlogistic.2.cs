/*
 * Holds one logistic detail line that mirrors DetailFtingredients without the nutrition, treatment
 * and bio fields. Its int ids for the sheet, brand and supplier sit beside the matching
 * ...Navigation objects, which these auto-properties do not keep in step.
 */
namespace Infrastructure.Entities;

public partial class DetailFtlogistic
{
    public int DetftlIdFicheTchnique { get; set; }

    public int DetftlIdComposant { get; set; }

    public string DetftlFood { get; set; } = null!;

    public string DetftlNom { get; set; } = null!;

    public string DetftlDetailComposant { get; set; } = null!;

    public int DetftlIdMarque { get; set; }

    public int DetftlIdFournisseur { get; set; }

    public string DetftlUnite { get; set; } = null!;

    /// <summary>
    /// This is double here but decimal in DetailFtingredients. Copying across needs an explicit
    /// (decimal) cast, which throws OverflowException for NaN, infinity or values outside the
    /// decimal range.
    /// </summary>
    public double DetftlQuantite { get; set; }

    public double DetftlQuantiteMelange { get; set; }

    public double DetftlPrixFinal { get; set; }

    public string DetftlEtiquette { get; set; } = null!;

    public string DetftlFtcomposee { get; set; } = null!;

    public string DetftlMontrePourcentSurEtiquette { get; set; } = null!;

    public string DetftlComposantUnique { get; set; } = null!;

    public string DetftlComposantDeco { get; set; } = null!;

    public string DetftlMiniRemarque { get; set; } = null!;

    public double DetftlPourCentageQuantite { get; set; }

    public byte DetftlOrdreImpression { get; set; }

    public string DetftlIngredientPremier { get; set; } = null!;

    public bool DetftlToBeDeleted { get; set; }

    public int Id { get; set; }

    public virtual Fournisseurs DetftlIdFournisseurNavigation { get; set; } = null!;

    public virtual TorteVanAdmin DetftlIdFicheTchniqueNavigation { get; set; } = null!;

    public virtual Marques DetftlIdMarqueNavigation { get; set; } = null!;
}
