/*
 * Turns ingredient records into ValeursNutritionelles and combines them. Records of either of two
 * entity types have their Vn fields converted to decimals, then MergeValeurNutritionnelles sums
 * them weighted by each ingredient's PourcentageQuantite. The ComposantFicheTechnique path rejects
 * an ingredient with an empty Vn field, giving null for it and for its whole list. The
 * DetailFtingredients path has no such check. GetAjustementParCoefficient scales one value by a
 * coefficient, and no state is kept between calls.
 */
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using System.Reflection;

namespace TorviZa.Services;

public class ValeurNutritionnelleService : IValeurNutritionnelleService
{
    public decimal GetAjustementParCoefficient(decimal valeur, decimal coefficient, bool isInverse)
    {
        // A zero coefficient returns the value unchanged instead of dividing by zero, which throws
        // for decimal.
        if (coefficient == 0)
            return valeur;

        if (isInverse)
            return valeur * coefficient;

        // Without isInverse the value is divided: valeur 10 with coefficient 4 gives 2.5, while
        // with isInverse it gives 40.
        return valeur / coefficient;
    }

    public ValeursNutritionelles MergeValeurNutritionnelles(IEnumerable<ValeursNutritionelles> ingredients)
    {
        // The result starts from a new ValeursNutritionelles, so an empty ingredient list returns
        // that object's initial values.
        var result = new ValeursNutritionelles();

        foreach (var ingredient in ingredients)
        {
            // Each nutrient is multiplied by PourcentageQuantite / 100 and added, so an ingredient
            // at 100 contributes its values in full. The total is not rescaled when the
            // percentages do not add up to 100.
            var pourcentage = ingredient.PourcentageQuantite / 100;
            result.EnergieKj += ingredient.EnergieKj* pourcentage;
            result.EnergieKCal += ingredient.EnergieKCal * pourcentage;
            result.MatieresGrasses += ingredient.MatieresGrasses * pourcentage;
            result.MgAcidesGrasSature += ingredient.MgAcidesGrasSature * pourcentage;
            result.MgAcidesGrasMonoinsature += ingredient.MgAcidesGrasMonoinsature * pourcentage;
            result.MgAcidesGrasPolyinsature += ingredient.MgAcidesGrasPolyinsature * pourcentage;
            result.Glucide += ingredient.Glucide * pourcentage;
            result.GlucideSucre += ingredient.GlucideSucre * pourcentage;
            result.GlucidePolyols += ingredient.GlucidePolyols * pourcentage;
            result.GlucideAmidon += ingredient.GlucideAmidon * pourcentage;
            result.FibresAlimentaires += ingredient.FibresAlimentaires * pourcentage;
            result.Proteines += ingredient.Proteines * pourcentage;
            result.Sel += ingredient.Sel * pourcentage;
            result.VitamineSelMineraux += ingredient.VitamineSelMineraux * pourcentage;
        }

        return result;
    }

    public IEnumerable<ValeursNutritionelles> ExtractValeursNutritionnelles(IEnumerable<ComposantFicheTechnique> ingredients)
    {
        // Select is deferred: Any below runs the extraction, and each later enumeration of the
        // returned sequence runs it again.
        var valeurs = ingredients.Select(ExtractValeursNutritionnelles);

        // One rejected ingredient makes the whole result null, while an empty list passes and
        // comes back empty.
        return valeurs.Any(valeursNutritionnelles => valeursNutritionnelles == null) ? null : valeurs;
    }

    public ValeursNutritionelles ExtractValeursNutritionnelles(ComposantFicheTechnique ingredient)
    {
        // Reflection picks each public property whose name starts with "Vn". Values that are not
        // strings become null through as, and null never equals string.Empty, so only an exactly
        // empty string causes rejection.
        var hasEmptyValue = typeof(ComposantFicheTechnique).GetProperties().Where(p=>p.Name.StartsWith("Vn")).Select(p => p.GetValue(ingredient) as string)
            .Any(p => p == string.Empty);

        // An ingredient with an empty Vn field is rejected.
        if (hasEmptyValue) return null;

        // Text fields that pass the check still go through Convert.ToDecimal, which parses with
        // the current culture's number format.
        return new ValeursNutritionelles
        {
            PourcentageQuantite = ingredient.PourcentageQuantite,
            EnergieKj = Convert.ToDecimal(ingredient.VnEnergieKj),
            EnergieKCal = Convert.ToDecimal(ingredient.VnEnergieKCal),
            MatieresGrasses = Convert.ToDecimal(ingredient.VnMatieresGrasses),
            MgAcidesGrasSature = Convert.ToDecimal(ingredient.VnMgAcidesGrasSature),
            MgAcidesGrasMonoinsature = Convert.ToDecimal(ingredient.VnMgAcidesGrasMonoinsature),
            MgAcidesGrasPolyinsature = Convert.ToDecimal(ingredient.VnMgAcidesGrasPolyinsature),
            Glucide = Convert.ToDecimal(ingredient.VnGlucide),
            GlucideSucre = Convert.ToDecimal(ingredient.VnGlucideSucre),
            GlucidePolyols = Convert.ToDecimal(ingredient.VnGlucidePolyols),
            GlucideAmidon = Convert.ToDecimal(ingredient.VnGlucideAmidon),
            FibresAlimentaires = Convert.ToDecimal(ingredient.VnFibresAlimentaires),
            Proteines = Convert.ToDecimal(ingredient.VnProteines),
            Sel = Convert.ToDecimal(ingredient.VnSel),
            VitamineSelMineraux = Convert.ToDecimal(ingredient.VnVitamineSelMineraux)
        };
    }

    public IEnumerable<ValeursNutritionelles> ExtractValeursNutritionnelles(IEnumerable<DetailFtingredients> ingredients)
    {
        // This path has no empty-field check, so the sequence itself is never null; like the other
        // overload it is deferred.
        var valeurs = ingredients.Select(ExtractValeursNutritionnelles);

        return valeurs;
    }

    public ValeursNutritionelles ExtractValeursNutritionnelles(DetailFtingredients ingredient)
    {
        // Each field goes through the StringToDecimal helper instead of Convert.ToDecimal, and the
        // percentage comes from DetftiPourCentageQuantite.
        return new ValeursNutritionelles
        {
            PourcentageQuantite = ingredient.DetftiPourCentageQuantite,
            EnergieKj = ingredient.DetftiVnEnergieKj.StringToDecimal(),
            EnergieKCal = ingredient.DetftiVnEnergieKcal.StringToDecimal(),
            MatieresGrasses = ingredient.DetftiVnMatieresGrasses.StringToDecimal(),
            MgAcidesGrasSature = ingredient.DetftiVnMgAcidesGrasSature.StringToDecimal(),
            MgAcidesGrasMonoinsature = ingredient.DetftiVnMgAcidesGrasMonoinsature.StringToDecimal(),
            MgAcidesGrasPolyinsature = ingredient.DetftiVnMgAcidesGrasPolyinsature.StringToDecimal(),
            Glucide = ingredient.DetftiVnGlucide.StringToDecimal(),
            GlucideSucre = ingredient.DetftiVnGlucideSucre.StringToDecimal(),
            GlucidePolyols = ingredient.DetftiVnGlucidePolyols.StringToDecimal(),
            GlucideAmidon = ingredient.DetftiVnGlucideAmidon.StringToDecimal(),
            FibresAlimentaires = ingredient.DetftiVnFibresAlimentaires.StringToDecimal(),
            Proteines = ingredient.DetftiVnProteines.StringToDecimal(),
            Sel = ingredient.DetftiVnSel.StringToDecimal(),
            VitamineSelMineraux = ingredient.DetftiVnVitamineSelMineraux.StringToDecimal()
        };
    }
}
