/*
 * Returns quantite as a percentage of quantiteTotale, rounded to three decimals, or 0 when the
 * total is zero.
 */
using System;

namespace TorviZa.Helpers
{
    public static class PourcentageQuantiteHelper
    {
        public static decimal Calculer(decimal quantite, decimal quantiteTotale)
        {
            if (quantiteTotale == 0) return 0;
            // Rounding goes through a string: 1 of 3 formats as "33.333" and parses back, and both
            // steps use the current culture.
            return Convert.ToDecimal((quantite / quantiteTotale * 100).ToString("0.000"));
        }
    }
}
