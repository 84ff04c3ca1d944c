namespace ZENVETO.Models
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    public static class ConvertListToDataSet
    {
        public static DataSet ToDataSet<T>(this IList<T> list, string name)
        {
            Type elementType = typeof(T);
            DataSet ds = new DataSet();
            DataTable t = new DataTable();
            t.TableName = name;
            ds.Tables.Add(t);
            //add a column to table for each public property on T
            foreach (var propInfo in elementType.GetProperties())
            {
                // DataColumn does not accept Nullable types, so a nullable property gets a column
                // of its underlying type.
                Type ColType = Nullable.GetUnderlyingType(propInfo.PropertyType) ?? propInfo.PropertyType;

                t.Columns.Add(propInfo.Name, ColType);
            }
            //go through each property on T and add each value to the table
            foreach (T item in list)
            {
                DataRow row = t.NewRow();

                foreach (var propInfo in elementType.GetProperties())
                {
                    // Null property values are stored as DBNull.Value, which is how a DataRow
                    // marks a missing value.
                    row[propInfo.Name] = propInfo.GetValue(item, null) ?? DBNull.Value;
                }

                t.Rows.Add(row);
            }
            return ds;
        }
    }

}
