namespace TorviZa.Helpers
{
    public static class DecimalRoundExtension
    {
        /// <summary>
        /// Rounds to the given number of decimals, halves to even as decimal.Round does.
        /// </summary>
        public static decimal Round(this decimal value, int decimals)
        {
            return decimal.Round(value, decimals);
        }
    }
}
