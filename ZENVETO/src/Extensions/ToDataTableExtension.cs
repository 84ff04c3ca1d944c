using System.Data;
using System.Reflection;
using ZENVETO.Models;

namespace ZENVETO.Extensions;
public static class ToDataTableExtension
{
    /// <summary>
    /// An empty list gives a table with all columns but no rows.
    /// </summary>
    public static DataTable ToDataTable<T>(this SortableBindingList<T> items)
    {
        var tb = new DataTable(typeof(T).Name);

        // Column order and each row's value order both come from this one array, so they always
        // line up.
        PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        // Pour chaque propriété de la classe T on créée une colonne de même nom
        foreach (var prop in props)
        {
            tb.Columns.Add(prop.Name, System.Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
        }

        foreach (var item in items)
        {
            var values = new object[props.Length];
            // On récupère la valeur de chaque propriété pour chaque élément de la liste T
            for (var i = 0; i < props.Length; i++)
            {
                values[i] = props[i].GetValue(item, null);
            }

            tb.Rows.Add(values);
        }

        return tb;
    }
}
