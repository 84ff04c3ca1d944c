namespace TorviZa.Helpers
{
    public static class UniteMesureHelper
    {
        /// <summary>
        /// Normalise les unités de mesure vers une forme standard :
        /// "g", "Gr", "gr" → "g" | "Kg" → "Kg" | "ml" → "ml" | "Lt" → "Lt"
        /// </summary>
        public static string Convert(string uniteMesure)
        {
            switch (uniteMesure)
            {
                case "g":
                case "Gr":
                case "gr":
                    return "g";
                case "Kg":
                    return "Kg";
                case "ml":
                    return "ml";
                case "Lt":
                    return "Lt";
                default:
                    return uniteMesure;
            }
        }
    }
}
