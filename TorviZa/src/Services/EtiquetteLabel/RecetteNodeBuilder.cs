using Infrastructure.Entities;

namespace TorviZa.Services.EtiquetteLabel
{
    /// <summary>
    /// Turns a recipe's ingredient rows into a tree of label nodes, merging or nesting sub-recipes
    /// and summing repeated ingredients.
    /// </summary>
    public class RecetteNodeBuilder
    {
        public IReadOnlyList<RecetteNode> Build(
            bool isFusionActive,
            IEnumerable<DetailFtingredients> ingredients,
            Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients)
        {
            // Quantité globale de la recette racine : sert au calcul de la quantité
            // effective de chaque nœud.
            var ingredientsList = ingredients.ToList();
            // Root quantity total; every node's quantity is its effective percentage applied to
            // this. E.g. total 2000 and 12.5% gives 250.
            var quantiteTotaleRecette = ingredientsList.Sum(i => i.DetftiQuantite);

            return BuildNiveau(
                ingredients: ingredientsList,
                sousRecettesIngredients: sousRecettesIngredients,
                fusionAutorisee: isFusionActive,
                quantiteTotaleRecette: quantiteTotaleRecette);
        }

        /// <summary>
        /// Builds one level: flattens merged sub-recipes, groups repeats by name and detail, then
        /// sorts by quantity descending, ties by name.
        /// </summary>
        private List<RecetteNode> BuildNiveau(
            IEnumerable<DetailFtingredients> ingredients,
            Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients,
            bool fusionAutorisee,
            decimal quantiteTotaleRecette)
        {
            // Each entry carries the percentage of the whole recipe, not of its direct parent.
            var aplatis = new List<(DetailFtingredients Ingredient, decimal PourcentEffectif)>();
            foreach (var ing in ingredients)
                Collecter(ing, ing.DetftiPourCentageQuantite, sousRecettesIngredients, fusionAutorisee, aplatis);

            // Two occurrences with the same name and detail become one node whose percentage is
            // the sum. An empty input gives an empty list.
            return aplatis
                .GroupBy(i => new { i.Ingredient.DetftiNom, i.Ingredient.DetftiDetailComposant })
                .Select(g => CreerNoeud(
                    groupe: g.Select(x => x.Ingredient).ToList(),
                    pctEffectif: g.Sum(x => x.PourcentEffectif),
                    sousRecettesIngredients: sousRecettesIngredients,
                    fusionAutorisee: fusionAutorisee,
                    quantiteTotaleRecette: quantiteTotaleRecette))
                .OrderByDescending(n => n.Quantite)
                .ThenBy(n => n.Nom)
                .ToList();
        }

        /// <summary>
        /// Aplatit récursivement les sous-recettes quand <paramref name="fusionAutorisee"/>
        /// est <c>true</c>. Quand elle est <c>false</c>, les sous-recettes sont conservées
        /// en tant que nœuds imbriqués via <see cref="CreerNoeud"/>.
        /// </summary>
        private void Collecter(
            DetailFtingredients ing,
            decimal pctEffectif,
            Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients,
            bool fusionAutorisee,
            List<(DetailFtingredients Ingredient, decimal PourcentEffectif)> sortie,
            bool parentDeplie = false)
        {
            // Récursion sur les composants : fusion=ON ET (composant lui même à fusion OU parent déplié)
            var peutFusionner = fusionAutorisee && EstSousRecette(ing) && (ing.IsFusion || parentDeplie);
            // A sub-recipe with no loaded ingredients is kept as a single leaf rather than
            // dropped.
            if (peutFusionner && sousRecettesIngredients.TryGetValue(ing.DetftiIdComposant, out var enfants))
            {
                foreach (var enfant in enfants)
                {
                    // Percentages compound down the tree: 40% of a sub-recipe that is itself 25%
                    // of the recipe gives 10%.
                    var pctEnfant = pctEffectif * enfant.DetftiPourCentageQuantite / 100m;
                    // Below a merged parent every sub-recipe is also merged, whatever its own
                    // fusion flag, so merging reaches all depths.
                    Collecter(enfant, pctEnfant, sousRecettesIngredients, fusionAutorisee, sortie, parentDeplie: true);
                }
            }
            else
            {
                sortie.Add((ing, pctEffectif));
            }
        }

        /// <summary>
        /// Construit un nœud à partir d'un groupe d'occurrences du même ingrédient
        /// (ou d'une seule occurrence si la regroupe n'a pas pu agréger).
        /// Recalcule la quantité effective à partir de <paramref name="pctEffectif"/>.
        /// </summary>
        private RecetteNode CreerNoeud(
            List<DetailFtingredients> groupe,
            decimal pctEffectif,
            Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients,
            bool fusionAutorisee,
            decimal quantiteTotaleRecette)
        {
            // Only the first occurrence supplies name, unit and flags, so they should match across
            // the group.
            var representatif = groupe.First(); // toutes les occurrences ont le même nom/detail/unité/options
            // Same scale as the root: pctEffectif is relative to the whole recipe, so
            // quantiteTotaleRecette is used at every depth.
            var quantite = pctEffectif / 100m * quantiteTotaleRecette;

            // Si le représentant est une sous-recette (FTCOMPOSEE=OUI) qui n'est pas fusionnée
            // (fusion=OFF ou composant sans fusion), on construit ses enfants directs
            // en nœuds imbriqués.
            List<RecetteNode> enfantsNoeuds = new();
            // Children are built only for a sub-recipe whose ingredients were loaded; otherwise
            // Enfants stays empty.
            if (EstSousRecette(representatif) && sousRecettesIngredients.TryGetValue(representatif.DetftiIdComposant, out var enfants))
            {
                // When fusion is on and this component merges, Collecter has already flattened it,
                // so no nesting is built here.
                if (!fusionAutorisee || !representatif.IsFusion)
                {
                    // Sous-recette non fusionnée : collecte des enfants puis regroupement en nœuds
                    var aplatisEnfants = new List<(DetailFtingredients, decimal)>();
                    // Children percentages are scaled by this node's share, so they remain
                    // fractions of the whole recipe.
                    var enfantsAvecPoids = enfants
                        .Select(e => (Enfant: e, Pct: pctEffectif * e.DetftiPourCentageQuantite / 100m))
                        .ToList();
                    foreach (var (enfant, pctEnfant) in enfantsAvecPoids)
                        Collecter(enfant, pctEnfant, sousRecettesIngredients, fusionAutorisee, aplatisEnfants);

                    // Same grouping and ordering as BuildNiveau, applied one level down; recursion
                    // through CreerNoeud nests deeper sub-recipes.
                    enfantsNoeuds = aplatisEnfants
                        .GroupBy(x => new { x.Item1.DetftiNom, x.Item1.DetftiDetailComposant })
                        .Select(g => CreerNoeud(
                            groupe: g.Select(x => x.Item1).ToList(),
                            pctEffectif: g.Sum(x => x.Item2),
                            sousRecettesIngredients: sousRecettesIngredients,
                            fusionAutorisee: fusionAutorisee,
                            quantiteTotaleRecette: quantiteTotaleRecette))
                        .OrderByDescending(n => n.Quantite)
                        .ThenBy(n => n.Nom)
                        .ToList();
                }
            }

            return new RecetteNode
            {
                // L'ID utilisé pour les paramètres sous-recette est celui du composant référencé,
                // pas celui de l'ingrédient parent. Tous les ids du groupe vont dans IdComposants
                // pour pouvoir accepter aussi bien le paramétrage "spécial ingrédient" que
                // "spécial sous-recette" sur la même ligne.
                IdComposant = representatif.DetftiIdComposant,
                IdComposants = groupe.Select(x => x.DetftiIdComposant).Distinct().ToList(),
                Nom = representatif.DetftiNom?.Trim() ?? "",
                DetailComposant = representatif.DetftiDetailComposant ?? "",
                Quantite = quantite,
                PourcentageQuantite = pctEffectif,
                Unite = representatif.DetftiUnite ?? "",
                IsBio = representatif.DetftiIsBio,
                MontrePourcentSurEtiquette = representatif.DetftiMontrePourcentSurEtiquette.Equals("OUI"),
                ComposantUnique = representatif.DetftiComposantUnique.Equals("OUI"),

                Enfants = enfantsNoeuds
            };
        }

        /// <summary>
        /// Case-insensitive and null-tolerant: a null flag counts as not a sub-recipe.
        /// </summary>
        private static bool EstSousRecette(DetailFtingredients ing) =>
            string.Equals(ing.DetftiFtcomposee, "OUI", StringComparison.OrdinalIgnoreCase);
    }
}
