/*
 * Holds one ingredient line as settable properties with no logic.
 */
namespace TorviZa.Models;

public class Ingredient
{
    public int IdComposant { get; set; }

    public string? DetailComposant { get; set; }

    public string? Nom { get; set; }

    public int IdMarque { get; set; }

    public string? Marque { get; set; }

    /// <summary>
    /// Fournisseur is an int id, and the name sits separately in NomFournisseur.
    /// </summary>
    public int Fournisseur { get; set; }

    public string? NomFournisseur { get; set; }

    /// <summary>
    /// PrixFinal and Quantite are float here, while the other ingredient models use decimal or
    /// double, so copying from them needs explicit casts.
    /// </summary>
    public float PrixFinal { get; set; }

    public string? Unite { get; set; }

    public float Quantite { get; set; }

    public string? Etiquette { get; set; }

    public string? ComposantUnique { get; set; }

    public string? ComposantDeco { get; set; }

    public string? MiniRemarque { get; set; }

    /// <summary>
    /// Capitalised FTComposee, unlike Ftcomposee in the other row models.
    /// </summary>
    public string? FTComposee { get; set; }

    public string? Food { get; set; }

    /// <summary>
    /// PourcentageQuantite and QuantiteMelange are strings here, so any calculation needs parsing
    /// first.
    /// </summary>
    public string? PourcentageQuantite { get; set; }

    public string? MontrePourcentSurEtiquette { get; set; }

    public string? QuantiteMelange { get; set; }
}
