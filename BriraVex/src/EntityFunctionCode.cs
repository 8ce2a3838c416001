using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

namespace BriraVex
{
    public static class EntityFunctionCode
    {
        /// <summary>
        /// One column per public property of T, in descriptor order. The columns come from T, not
        /// from each item's runtime type, so an empty list still yields a table with columns and no
        /// rows.
        /// </summary>
        public static DataTable EntityToDataTable<T>(this IList<T> data)
        {
            // get the properties of the specified type
            PropertyDescriptorCollection prop = TypeDescriptor.GetProperties(typeof(T));
            DataTable dataTable = new DataTable();
            // fill the columns make sure to use the underlying type for nullable types
            foreach (PropertyDescriptor propinfo in prop)
            {
                // A column for int? is typed as int, since a DataColumn cannot take a Nullable
                // type. Null is stored as DBNull instead.
                dataTable.Columns.Add(propinfo.Name, Nullable.GetUnderlyingType(propinfo.PropertyType)
                                      ?? propinfo.PropertyType);
            }
            foreach (T item in data)
            {
                DataRow row = dataTable.NewRow();

                foreach (PropertyDescriptor propertyInfo in prop)
                {
                    // A null property value becomes DBNull.Value, because the row indexer does not
                    // accept a plain null.
                    row[propertyInfo.Name] = propertyInfo.GetValue(item) ?? DBNull.Value;
                }
                // add the row
                dataTable.Rows.Add(row);
            }
            return dataTable;
        }


    }
}
