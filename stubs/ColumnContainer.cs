// Stand-in for the host CMS (Kentico Xperience 13): the columns of a page or custom table item, kept
// in memory. Nothing is read from or saved to a database.
using System;
using System.Collections.Generic;

namespace CMS.DataEngine
{
    /// <summary>An object of a data class whose values are columns by name.</summary>
    public abstract class ColumnContainer
    {
        private readonly Dictionary<string, object> mValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);


        /// <summary>Gives the value of the column, or null when it is not set.</summary>
        public object GetValue(string columnName)
        {
            return mValues.TryGetValue(columnName, out var value) ? value : null;
        }


        /// <summary>Sets the value of the column.</summary>
        public void SetValue(string columnName, object value)
        {
            mValues[columnName] = value;
        }
    }
}
