using System;
using System.Collections;
using System.Linq;

namespace TALTARIA.Common.Utils
{
    /// <summary>
    /// Conversions of grid cell and property values: an empty value (null, DBNull) converts to
    /// "", 0 or false.
    /// </summary>
    public static class MethodExtend
    {
        public static string ObjectToString(this object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public static int ObjectToInt32(this object value)
        {
            int result;
            return int.TryParse(value.ObjectToString(), out result) ? result : 0;
        }

        /// <summary>
        /// True for true, "True", "1" and "是".
        /// </summary>
        public static bool ObjectToBool(this object value)
        {
            string text = value.ObjectToString().Trim();
            return text.Equals("True", StringComparison.OrdinalIgnoreCase) || text == "1" || text == "是";
        }

        /// <summary>
        /// Whether the value is empty: null, DBNull, blank text, an id of 0, or a sequence with no
        /// items.
        /// </summary>
        public static bool IsNull(this object value)
        {
            if (value is IEnumerable && !(value is string))
                return !((IEnumerable)value).Cast<object>().Any();
            return value.ObjectToString().Trim() == "" || (value is int && (int)value == 0);
        }

        public static bool IsNotNull(this object value)
        {
            return !value.IsNull();
        }
    }
}
