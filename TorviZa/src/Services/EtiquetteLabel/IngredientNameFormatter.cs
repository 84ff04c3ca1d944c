using System.Linq;
using System.Text;

namespace TorviZa.Services.EtiquetteLabel;

public static class IngredientNameFormatter
{
    /// <summary>
    /// Produces "name pct% (detail)"; the percent appears only when requested and the detail only
    /// when non-blank.
    /// </summary>
    public static string Format(
        string nom,
        string detailComposant,
        decimal pourcentageQuantite,
        bool montrePourcent,
        bool isBio,
        string formatPourcent)
    {
        var sb = new StringBuilder();
        sb.Append(isBio ? nom.AppliquerAsterisquesBio() : nom);

        if (montrePourcent)
        {
            sb.Append(' ');
            // formatPourcent is a .NET numeric format string, e.g. 12.5m with "0.##" gives "12.5".
            sb.Append(pourcentageQuantite.ToString(formatPourcent));
            sb.Append('%');
        }

        if (!string.IsNullOrWhiteSpace(detailComposant))
        {
            sb.Append(" (");
            sb.Append(detailComposant.Trim());
            sb.Append(')');
        }

        return sb.ToString();
    }

    private static string AppliquerAsterisquesBio(this string nom)
    {
        return nom.Contains('/')
            ? string.Join("/", nom.Split('/').Select(s => s.Trim() + "*"))
            : nom + "*";
    }
}
