using TorviZa.Models;
using System.Text.RegularExpressions;

namespace TorviZa.Services.EtiquetteLabel
{
    /// <summary>
    /// Writes the node tree as one label line: comma-separated entries, each sub-recipe followed by
    /// its children in parentheses.
    /// </summary>
    public class RecetteNodeRenderer
    {
        /// <summary>
        /// Blank renderings are dropped and any whitespace run collapses to one space, so empty
        /// names leave no stray separators.
        /// </summary>
        public string Render(
            IReadOnlyList<RecetteNode> nodes,
            RecetteContext context,
            IReadOnlyDictionary<int, List<DetailFicheTechniqueParametres>> parametresSousRecettes)
        {
            // Rend tous les nœuds puis joint en CSV avec filtre éventuel des vides.
            var rendus = nodes
                .Select(n => RenderNode(n, context, parametresSousRecettes))
                .Where(s => !string.IsNullOrWhiteSpace(s));

            // Nettoyage des espaces en trop
            return Regex.Replace(string.Join(", ", rendus), @"\s+", " ").Trim();
        }

        /// <summary>
        /// The kind of node picks the format; the context in use is the one of the level being
        /// rendered.
        /// </summary>
        private string RenderNode(
            RecetteNode node,
            RecetteContext context,
            IReadOnlyDictionary<int, List<DetailFicheTechniqueParametres>> parametresSousRecettes)
        {
            if (node.EstSousRecette)
                return RenderSousRecette(node, context, parametresSousRecettes);
            // On passe les context tels quels car on veut simplement rendre ce noeud dans le format original
            return RenderIngredient(node, context);
        }

        /// <summary>
        /// The percentage is shown only if a non-sub-recipe parameter for one of the grouped
        /// component ids asks for it.
        /// </summary>
        private string RenderIngredient(RecetteNode node, RecetteContext context)
        {
            return IngredientNameFormatter.Format(
                nom: node.Nom,
                detailComposant: node.DetailComposant,
                pourcentageQuantite: node.PourcentageQuantite,
                montrePourcent: context.Parametres.Any(p => node.IdComposants.Contains(p.ComposantId) && !p.IsSousRecette && p.PourcentageParametre),
                isBio: context.IsBio && node.IsBio,
                formatPourcent: context.FormatPourcent);
        }

        /// <summary>
        /// The sub-recipe's own label uses the parent's parameters; its children use the parameters
        /// registered for this sub-recipe.
        /// </summary>
        private string RenderSousRecette(
            RecetteNode sousRecette,
            RecetteContext context,
            IReadOnlyDictionary<int, List<DetailFicheTechniqueParametres>> parametresSousRecettes)
        {
            // Si on ne trouve pas de paramètres pour cette sous-recette, on utilise une liste vide
            var parametresSR = parametresSousRecettes.TryGetValue(sousRecette.IdComposant, out var found)
                ? found
                : new List<DetailFicheTechniqueParametres>();

            // On change le context pour le rendu de cette sous-recette, donc les parametres changent en conséquence
            var contextSousRecette = context with { Parametres = parametresSR };
            // Detail is left empty for sub-recipes, so only the name and optional percentage and
            // organic mark appear.
            var label = IngredientNameFormatter.Format(
                nom: sousRecette.Nom,
                detailComposant: string.Empty,
                pourcentageQuantite: sousRecette.PourcentageQuantite,
                montrePourcent: context.Parametres.Any(p => sousRecette.IdComposants.Contains(p.ComposantId) && p.IsSousRecette && p.PourcentageParametre),
                isBio: context.IsBio && sousRecette.IsBio,
                formatPourcent: context.FormatPourcent);

            // Et on rerend cette sous-recette et ses enfants directs
            var enfants = sousRecette.Enfants
                .OrderByDescending(e => e.Quantite)
                .Select(e => RenderNode(e, contextSousRecette, parametresSousRecettes))
                .Where(s => !string.IsNullOrEmpty(s));
            // A sub-recipe whose children all render empty is printed without parentheses.
            var enfantsCSV = string.Join(", ", enfants);
            return string.IsNullOrEmpty(enfantsCSV)
                ? label
                : $"{label} ({enfantsCSV})";
        }
    }
}
