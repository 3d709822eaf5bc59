using System.Collections.Generic;
using Infrastructure.Querying;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// The query conditions and sort orders that list screens keep while the program runs, one
    /// set per form key (the form's full type name, or that name plus a report's).
    /// </summary>
    public class QueryFormHelper
    {
        private static readonly IDictionary<string, IList<QueryCondition>> _SearchConditions = new Dictionary<string, IList<QueryCondition>>();
        private static readonly IDictionary<string, IList<OrderByClause>> _OrderConditions = new Dictionary<string, IList<OrderByClause>>();

        /// <summary>
        /// Forgets the conditions and sort orders kept under the key and under the keys that begin
        /// with it and "_" (a report screen keeps one set per report).
        /// </summary>
        public static void ClearQueryCondition(string formKey)
        {
            foreach (string key in new List<string>(_SearchConditions.Keys))
            {
                if (key == formKey || key.StartsWith(formKey + "_"))
                    _SearchConditions.Remove(key);
            }
            foreach (string key in new List<string>(_OrderConditions.Keys))
            {
                if (key == formKey || key.StartsWith(formKey + "_"))
                    _OrderConditions.Remove(key);
            }
        }
    }
}
