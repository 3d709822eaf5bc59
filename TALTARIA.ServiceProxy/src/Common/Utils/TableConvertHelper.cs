/*
 * Builds a DataTable from a list by reflection: one column per public instance property, then one
 * row per item holding that property's value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace TALTARIA.Common.Utils
{
    /// <summary>
    /// Turns a list into a table with one column per public property, for grids that generate
    /// their columns from the data.
    /// </summary>
    public static class TableConvertHelper<T>
    {
        public static DataTable Fill(IEnumerable<T> items)
        {
            return Fill<T>(items);
        }

        public static DataTable Fill<TItem>(IEnumerable<TItem> items)
        {
            DataTable table = new DataTable(typeof(TItem).Name);
            PropertyInfo[] properties = typeof(TItem).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in properties)
            {
                // Nullable properties are unwrapped, so an int? property gives an int column.
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Other types, such as enums or Guid, get a string column.
                table.Columns.Add(p.Name, type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) ? type : typeof(string));
            }
            // A null list still yields the columns, with no rows.
            if (items == null) return table;
            foreach (TItem item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo p in properties)
                {
                    object value = p.GetValue(item, null);
                    // A null value becomes DBNull. A string column takes ToString(), so an enum
                    // value Red is stored as "Red".
                    row[p.Name] = value == null ? DBNull.Value : (table.Columns[p.Name].DataType == typeof(string) ? value.ToString() : value);
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
