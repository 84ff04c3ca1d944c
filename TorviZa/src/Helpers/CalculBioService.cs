/*
 * Computes the share of organic ingredients in a recipe and returns it as display text. A plain
 * component adds its own percentage when it is marked bio. A sub-recipe is expanded through the
 * ingredient service and the technical sheet service into a shared list, and the bio entries in
 * that list are added after the loop.
 */
using TorviZa.Interfaces;
using TorviZa.Models;
using System.Collections.Generic;
using System.Linq;

namespace TorviZa.Helpers
{
    public class CalculBioService : ICalculBioService
    {
        private readonly IFicheTechniqueService _ficheService;
        private readonly IDetailFicheTechniqueIngredientsService _detailIngredientService;

        public CalculBioService(
            IFicheTechniqueService ficheService,
            IDetailFicheTechniqueIngredientsService detailIngredientService)
        {
            _ficheService = ficheService;
            _detailIngredientService = detailIngredientService;
        }

        public string CalculPourcentageBio(List<ComposantFicheTechnique> composants, decimal quantiteTotale)
        {
            // tabResult is passed to the sheet service for each sub-recipe and read only once the
            // loop ends, where its IsBio entries are summed.
            var tabResult = new List<ComposantFicheTechnique>();
            decimal pourcentageBioTotal = 0;

            foreach (var composant in composants)
            {
                if (!composant.SousRecette)
                {
                    if (composant.IsBio)
                        pourcentageBioTotal += composant.PourcentageQuantite;
                }
                else
                {
                    // For a sub-recipe, IdComposant is used as a technical sheet id to fetch its
                    // lines.
                    var sousComposants = _detailIngredientService
                        .GetByFicheTechniqueId(composant.IdComposant);

                    // The summed line quantities give the sub-recipe's own total, which is passed
                    // along with quantiteTotale and the component's quantity.
                    var quantiteSousRecette = sousComposants.Sum(f => f.DetftiQuantite);

                    _ficheService.GetAllIngredientsInSousRecettesAndCalculatePourcentage(
                        sousComposants, tabResult, quantiteTotale, quantiteSousRecette, composant.Quantite);
                }
            }

            foreach (var ingredient in tabResult.Where(f => f.IsBio))
                pourcentageBioTotal += ingredient.PourcentageQuantite;

            // The "0.00" format gives two decimals, so 12.5 becomes "12.50% d'ingrédients bio";
            // the decimal separator follows the current culture.
            return pourcentageBioTotal.ToString("0.00") + "% d'ingrédients bio";
        }
    }
}
