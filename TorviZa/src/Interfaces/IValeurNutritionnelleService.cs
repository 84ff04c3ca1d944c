/*
 * Declares nutritional value helpers. Values are extracted from ComposantFicheTechnique or
 * DetailFtingredients ingredients, one at a time or in bulk, and several value sets can be merged
 * into one. A decimal is scaled by a coefficient, with a flag choosing the inverse adjustment.
 */
using TorviZa.Models;
using System.Collections.Generic;

namespace TorviZa.Interfaces
{
    public interface IValeurNutritionnelleService
    {
        decimal GetAjustementParCoefficient(decimal valeur, decimal coefficient, bool isInverse);
        ValeursNutritionelles MergeValeurNutritionnelles(IEnumerable<ValeursNutritionelles> ingredients);
        IEnumerable<ValeursNutritionelles> ExtractValeursNutritionnelles(IEnumerable<ComposantFicheTechnique> ingredients);
        ValeursNutritionelles ExtractValeursNutritionnelles(ComposantFicheTechnique ingredient);
        IEnumerable<ValeursNutritionelles> ExtractValeursNutritionnelles(IEnumerable<Infrastructure.Entities.DetailFtingredients> ingredients);
        ValeursNutritionelles ExtractValeursNutritionnelles(Infrastructure.Entities.DetailFtingredients ingredient);
    }
}
