/*
 * Turns a null or empty string into "0"; whitespace is returned unchanged.
 */
namespace TorviZa.Extensions
{
    public static class OrZeroExtension
    {
        public static string OrZero(this string value)
        {
            return !string.IsNullOrEmpty(value) ? value : "0";
        }
    }
}
