using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services.EtiquetteLabel
{
    /// <summary>
    /// Loads the ingredients of every nested sub-recipe with one repository call per depth level.
    /// </summary>
    public class SousRecetteIngredientsLoader
    {
        private readonly IDetailFicheTechniqueIngredientsRepository _detailIngredientRepository;

        public SousRecetteIngredientsLoader(IDetailFicheTechniqueIngredientsRepository detailIngredientRepository)
        {
            _detailIngredientRepository = detailIngredientRepository;
        }

        /// <summary>
        /// Charge en profondeur les sous-recettes à partir des ingrédients racines. Les requêtes sont faites
        /// par lots (un par niveau) pour éviter le N+1.
        /// Renvoie un dictionnaire : idComposantRacine -> ses ingrédients (incluant les sous-recettes
        /// déjà résolues).
        /// </summary>
        public Dictionary<int, List<DetailFtingredients>> ChargerRecursif(IEnumerable<DetailFtingredients> ingredientsRacine)
        {
            // Only rows flagged as sub-recipes seed the search; plain ingredients are never
            // queried.
            return ChargerRecursif(IdsSousRecettes(ingredientsRacine));
        }

        /// <summary>
        /// Variante sur ids de fiches déjà connus : utile pour charger les sous-recettes des enfants d'une
        /// sous-recette (l'objet ingredient racine n'est plus disponible, seul l'id du composant l'est.)
        /// Retourne le même format que la surcharge principale, indexé par id de composant/fiche racine.
        /// </summary>
        public Dictionary<int, List<DetailFtingredients>> ChargerRecursif(IEnumerable<int> idsRacine)
        {
            var resultat = new Dictionary<int, List<DetailFtingredients>>();
            // The seed ids count as seen, so a cycle back to a root stops instead of looping.
            var dejaVus = new HashSet<int>(idsRacine);
            var idsAtraiter = dejaVus.ToList();

            // BFS niveau par niveau : un appel BDD par profondeur
            while (idsAtraiter.Count > 0)
            {
                // Ids with no rows are absent from the result, so callers must use TryGetValue.
                var parFt = _detailIngredientRepository.GetIngredientsByFicheTechniqueIds(idsAtraiter)
                    .GroupBy(i => i.DetftiIdFicheTchnique)
                    .ToDictionary(g => g.Key, g => g.ToList());

                foreach (var (idFt, ings) in parFt.Select(p => (p.Key, p.Value)))
                    resultat[idFt] = ings;

                // HashSet.Add returns false for an id already seen, so each id is queried at most
                // once and a cycle ends the loop.
                idsAtraiter = parFt.Values
                    .SelectMany(IdsSousRecettes)
                    .Where(dejaVus.Add)
                    .ToList();
            }

            return resultat;
        }

        /// <summary>
        /// Distinct component ids of the sub-recipe rows; duplicates in one recipe are queried
        /// once.
        /// </summary>
        public static List<int> IdsSousRecettes(IEnumerable<DetailFtingredients> ingredients) =>
            ingredients
                .Where(i => string.Equals(i.DetftiFtcomposee, "OUI", StringComparison.OrdinalIgnoreCase))
                .Select(i => i.DetftiIdComposant)
                .Distinct()
                .ToList();
    }
}
