/*
 * Holds one logistique row of a fiche technique as settable properties with no logic. Unlike
 * DetailFicheTechniqueIngredientModel, the numeric amounts here are double rather than decimal, so
 * copying values between the two needs an explicit conversion.
 */
namespace TorviZa.Models;

public class DetailFicheTechniqueLogistiqueModel
{
    public int IdFicheTechnique { get; set; }

    public int IdComposant { get; set; }

    public string? Food { get; set; }

    public string Nom { get; set; }

    public string? DetailComposant { get; set; }

    public int IdMarque { get; set; }

    /// <summary>
    /// NomMarque and NomFournisseur are non-nullable strings with no initial value, so they hold
    /// null until assigned.
    /// </summary>
    public string NomMarque { get; set; }

    public int IdFournisseur { get; set; }

    public string NomFournisseur { get; set; }

    public string? Unite { get; set; }

    public double Quantite { get; set; }

    public double QuantiteMelange { get; set; }

    public double PrixFinal { get; set; }

    public string? Etiquette { get; set; }

    public string? Ftcomposee { get; set; }

    public string? MontrePourcentSurEtiquette { get; set; }

    public string? ComposantUnique { get; set; }

    public string? ComposantDeco { get; set; }

    public string? MiniRemarque { get; set; }

    public double PourCentageQuantite { get; set; }

    /// <summary>
    /// A byte, limited to 0 to 255.
    /// </summary>
    public byte OrdreImpression { get; set; }

    public string? IngredientPremier { get; set; }

    public bool ToBeDeleted { get; set; }
}
