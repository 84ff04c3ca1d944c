namespace TorviZa.Helpers
{
    public static class PriceHelper
    {
        /// <summary>
        /// Calcule le prix à partir du prix unitaire et de la quantité en tenant compte de l'unité de mesure.
        /// Pour les unités en grammes, millilitres ou pièces : Prix / Quantité.
        /// Pour les unités en kilogrammes ou litres : Prix / (Quantité × 1000).
        /// </summary>
        public static decimal CalculPrix(string uniteMesure, decimal prixUnitaire, decimal quantite)
        {
            // A zero quantity returns 0 before dividing, which keeps the DivideByZeroException
            // from ever being thrown.
            if (prixUnitaire == 0 || quantite == 0)
                return 0;

            // The match is exact and case-sensitive, so units such as "kg", "L" or "G" fall
            // through to 0.
            switch (uniteMesure)
            {
                case "g":
                case "Gr":
                case "gr":
                case "ml":
                case "Pc":
                    return prixUnitaire / quantite;

                case "Kg":
                case "Lt":
                    // Example: price 12 for 2 Kg gives 12 / 2000 = 0.006 per gram.
                    return prixUnitaire / (quantite * 1000);

                default:
                    return 0;
            }
        }
    }
}
