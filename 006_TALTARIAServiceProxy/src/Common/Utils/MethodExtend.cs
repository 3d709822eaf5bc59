using System;
using System.Collections.Generic;
using System.Linq;

namespace TALTARIA.Common.Utils
{
    /// <summary>
    /// Conversions and null checks the forms call on grid cell values and query results.
    /// </summary>
    public static class MethodExtend
    {
        /// <summary>
        /// A cell value as a number: null, DBNull and text that is not a whole number give 0.
        /// </summary>
        public static int ObjectToInt32(this object value)
        {
            int result;
            return value == null || value is DBNull || !int.TryParse(value.ToString().Trim(), out result) ? 0 : result;
        }

        public static bool IsNotNull(this object value)
        {
            return value != null;
        }

        /// <summary>
        /// True for a missing or empty sequence.
        /// </summary>
        public static bool IsNull<T>(this IEnumerable<T> items)
        {
            return items == null || !items.Any();
        }
    }
}
