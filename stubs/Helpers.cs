// Stand-in for the host CMS (Kentico Xperience 13): the value conversion the generated getters use.
using System;
using System.Globalization;

namespace CMS.Helpers
{
    /// <summary>Converts column values to typed values, falling back to a default.</summary>
    public static class ValidationHelper
    {
        /// <summary>Gives the value as text, or the default for null or DBNull.</summary>
        public static string GetString(object value, string defaultValue)
        {
            return Get(value, defaultValue, v => Convert.ToString(v, CultureInfo.InvariantCulture));
        }


        /// <summary>Gives the value as an integer, or the default when it is null, DBNull or not a number.</summary>
        public static int GetInteger(object value, int defaultValue)
        {
            return Get(value, defaultValue, v => Convert.ToInt32(v, CultureInfo.InvariantCulture));
        }


        /// <summary>Gives the value as a boolean, or the default when it is null, DBNull or not a boolean.</summary>
        public static bool GetBoolean(object value, bool defaultValue)
        {
            return Get(value, defaultValue, v => Convert.ToBoolean(v, CultureInfo.InvariantCulture));
        }


        /// <summary>Gives the value as a date and time, or the default when it is null, DBNull or not a date.</summary>
        public static DateTime GetDateTime(object value, DateTime defaultValue)
        {
            return Get(value, defaultValue, v => Convert.ToDateTime(v, CultureInfo.InvariantCulture));
        }


        private static T Get<T>(object value, T defaultValue, Func<object, T> convert)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            if (value is T typed)
            {
                return typed;
            }
            try
            {
                return convert(value);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return defaultValue;
            }
        }
    }


    /// <summary>Date and time constants.</summary>
    public static class DateTimeHelper
    {
        /// <summary>The date and time that stands for "not set".</summary>
        public static readonly DateTime ZERO_TIME = DateTime.MinValue;
    }
}
