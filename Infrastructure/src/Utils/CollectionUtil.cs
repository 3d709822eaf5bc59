/*
 * Extension helpers: a null-or-empty test for any sequence, and parsing of a separated string into
 * a list of integers.
 */
using System.Linq;
using System.Collections.Generic;
using System;
namespace Infrastructure.Utils
{
    public static class CollectionUtil
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> data)
        {
            // Any() stops at the first element, so a non-empty sequence is never fully enumerated.
            return (data == null) || (!data.Any());
        }
        public static IList<int> ToList(this string data)
        {
            return data.ToList(',');
        }
        /// <summary>
        /// Every piece must parse. "1,2,3" gives [1,2,3], but "1,,3" or a trailing comma produces
        /// an empty piece, and int.Parse throws FormatException.
        /// </summary>
        public static IList<int> ToList(this string data, char separator)
        {
            string[] items=data.Split(separator);
            IList<int> Ids = new List<int>();
            foreach (string item in items)
            {
                Ids.Add(int.Parse(item));
            }
            return Ids;
        }
    }
}
