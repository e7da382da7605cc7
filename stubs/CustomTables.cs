// Stand-in for the host CMS (Kentico Xperience 13): a custom table item as columns in memory.
using System.Data;

using CMS.DataEngine;

namespace CMS.CustomTables
{
    /// <summary>An item (row) of a custom table.</summary>
    public class CustomTableItem : ColumnContainer
    {
        /// <summary>Creates an empty item of the given custom table.</summary>
        public CustomTableItem(string className)
        {
        }


        /// <summary>Creates an item of the given custom table, taking the row's values when a row is given.</summary>
        public CustomTableItem(string className, DataRow dataRow)
        {
            if (dataRow != null)
            {
                foreach (DataColumn column in dataRow.Table.Columns)
                {
                    SetValue(column.ColumnName, dataRow[column]);
                }
            }
        }
    }
}
