/*
 * Holds a fiche id, name and optional composant text.
 */
namespace TorviZa.Models;

public class MaintenanceFicheTechniqueModel
{
    public int Id { get; set; }

    public string Nom { get; set; }

    public string? Composant { get; set; }

    /// <summary>
    /// Non-nullable here, while FicheTechnique holds this pair as decimal? and int?, so a null
    /// source needs a value when mapped.
    /// </summary>
    public decimal CoefficientTraitement { get; set; }

    public int TypeCoefficient { get; set; }

    public bool ImportValeurNutritionelComposants { get; set; }
}
