using System;

namespace TorviZa.Helpers
{
    /// <summary>
    /// Helpers pour la résolution de la fusion de recette :
    ///  - <see cref="Resolve"/> : valeur de référence (composant → fallback paramètres),
    ///    compare avec <c>Trim()</c> + <c>StringComparison.OrdinalIgnoreCase</c>.
    ///  - <see cref="Normalize"/> : valeur de la combo de formulaire ("OUI"/"NON"/null),
    ///    gère aussi la variante VB6 avec espace traînant "OUI ".
    /// A utiliser à la place de toute comparaison <c>== "OUI"</c> brute sur le flag Comp_FusionRecette.
    /// </summary>
    public static class FusionRecetteHelper
    {
        /// <summary>
        /// A null flag falls back to the general setting, and false when that is unset too. Any
        /// other text counts as true only if it is "OUI" after trimming, ignoring case.
        /// </summary>
        public static bool Resolve(string fusionRecette, bool? parametreGeneral)
        {
            if (fusionRecette == null)
                return parametreGeneral ?? false;
            // An empty or unknown string resolves to false here; it does not fall back to the
            // general setting.
            return string.Equals(fusionRecette.Trim(), "OUI", StringComparison.OrdinalIgnoreCase);
        }

        public static string Normalize(string fusionRecette)
        {
            // Example: " oui " becomes "OUI", while "" or "peut-être" becomes null, so the combo
            // shows no selection.
            var v = fusionRecette?.Trim();
            if (string.Equals(v, "OUI", StringComparison.OrdinalIgnoreCase)) return "OUI";
            if (string.Equals(v, "NON", StringComparison.OrdinalIgnoreCase)) return "NON";
            return null;
        }
    }
}
