/*
 * EF Core string-to-string converter that shortens values longer than maxLength on the way to the
 * store and returns stored values unchanged.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Linq.Expressions;

namespace Infrastructure.Converters;

public class TruncDecimalToStringConverter : ValueConverter<string, string>
{
    public TruncDecimalToStringConverter(int maxLength) : base(v => TruncString(v, maxLength), v => v)
    {

    }

    /// <summary>
    /// Null and empty strings pass through, and values at or under the limit are returned as is.
    /// With maxLength 5, "abcdefgh" becomes "abcde". A negative maxLength makes Substring throw for
    /// any non-empty value.
    /// </summary>
    static string TruncString(string value, int maxLength)
    {
        if (string.IsNullOrEmpty(value)) return value;
        if (value.Length <= maxLength) return value;
        return value.Substring(0, maxLength);
    }
}
