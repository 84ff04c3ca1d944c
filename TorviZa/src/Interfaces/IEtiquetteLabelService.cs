/*
 * Declares label text generation that returns strings. One method works from form data using isBio
 * and isFusion flags. Another works from stored entities and sous-recette dictionaries for
 * rebuilds. The last builds RTF from a compositions string.
 */
using System.Collections.Generic;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.Interfaces;

public interface IEtiquetteLabelService
{
    string GenerateForFrmFicheTechnique(bool isBio, bool isFusion, IEnumerable<ComposantFicheTechnique> unparsedIngredients, IEnumerable<DetailFicheTechniqueParametres> unparsedParametres);
    string GenerateForRebuild(
        TorteVanAdmin recipe,
        IEnumerable<DetailFtingredients> ingredients,
        IEnumerable<DetailFtparametres> parametres,
        Dictionary<int, FicheTechnique> sousRecettes,
        Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients);
    string BuildIngredientsRtf(string compositions);
}
