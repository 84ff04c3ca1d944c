/*
 * Parses a number string into a decimal, returning 0 for null, empty or unparsable input.
 */
using System.Globalization;

namespace TorviZa.Helpers
{
    public static class StringToDecimalExtension
    {
        public static decimal StringToDecimal(this string stringToChange)
        {
            if (string.IsNullOrEmpty(stringToChange))
            {
                return 0;
            }
            else
            {
                // A comma selects French rules, so "1,5" reads as 1.5, but "1,000" also reads as 1
                // rather than 1000; without a comma, US rules apply.
                var culture = stringToChange.Contains(',') ? new CultureInfo("fr-FR") : new CultureInfo("en-US");
                return decimal.TryParse(stringToChange, NumberStyles.Any, culture, out decimal result) ? result : 0;
            }
        }
    }
}
