using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infrastructure.Querying;
using TALTARIA.IServices.DTO;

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
        /// The query builder over the grid's columns: each column's bound property, its header as
        /// the caption, and the property's type, with the conditions kept under the key.
        /// </summary>
        public static FrmQuery CreateQueryForm(string formKey, DataGridView grid)
        {
            object source = grid.DataSource is IListSource ? ((IListSource)grid.DataSource).GetList() : grid.DataSource;
            PropertyDescriptorCollection properties = source is ITypedList ? ((ITypedList)source).GetItemProperties(null)
                : source == null ? null : TypeDescriptor.GetProperties(source.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object));
            List<QueryDataField> fields = new List<QueryDataField>();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
                PropertyDescriptor property = properties == null ? null : properties.Find(name, true);
                Type type = property != null ? property.PropertyType : column.ValueType ?? typeof(string);
                fields.Add(new QueryDataField { FieldName = name, FieldCaption = column.HeaderText, FieldType = Nullable.GetUnderlyingType(type) ?? type, IsSortField = true });
            }
            return CreateQueryForm(formKey, fields);
        }

        /// <summary>
        /// The query builder over a report's columns that may be queried.
        /// </summary>
        public static FrmQuery CreateQueryForm(string formKey, IEnumerable<ReportColumnInfo> columns)
        {
            return CreateQueryForm(formKey, columns.Where(c => !c.UnQuerable && !c.Disabled).Select(c => new QueryDataField
            {
                FieldName = c.Names,
                FieldCaption = c.DisplayNames,
                FieldType = ReportColumnType(c.DataType),
                IsSortField = true
            }).ToList());
        }

        private static FrmQuery CreateQueryForm(string formKey, List<QueryDataField> fields)
        {
            IList<QueryCondition> search = GetSearchCondition(formKey);
            IList<OrderByClause> order = GetOrderCondition(formKey);
            return new FrmQuery
            {
                BillName = formKey,
                FDataFieldList = fields,
                ShowSortPage = true,
                searchCondition = search == null ? null : new List<QueryCondition>(search),
                orderCondition = order == null ? null : new List<OrderByClause>(order)
            };
        }

        /// <summary>
        /// A report column's data type named as the database names it (varchar, int, decimal,
        /// datetime, bit, ...).
        /// </summary>
        private static Type ReportColumnType(string dataType)
        {
            string name = (dataType ?? "").ToLowerInvariant();
            if (name.Contains("date") || name.Contains("time") || name.Contains("日期"))
                return typeof(DateTime);
            if (name.Contains("bit") || name.Contains("bool"))
                return typeof(bool);
            if (name.Contains("int"))
                return typeof(int);
            if (name.Contains("decimal") || name.Contains("money") || name.Contains("numeric") || name.Contains("float") || name.Contains("double"))
                return typeof(decimal);
            return typeof(string);
        }

        /// <summary>
        /// Keeps the conditions and sort orders the query builder closed with; an empty set is
        /// kept as none.
        /// </summary>
        public static void SaveSearch(string formKey, FrmQuery form)
        {
            _SearchConditions.Remove(formKey);
            _OrderConditions.Remove(formKey);
            if (form.searchCondition != null && form.searchCondition.Count > 0)
                _SearchConditions[formKey] = new List<QueryCondition>(form.searchCondition);
            if (form.orderCondition != null && form.orderCondition.Count > 0)
                _OrderConditions[formKey] = new List<OrderByClause>(form.orderCondition);
        }

        /// <summary>
        /// Sorts by the clicked column: ascending first, descending when it is clicked again.
        /// </summary>
        public static void SaveSort(string formKey, DataGridViewColumn column)
        {
            string name = string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
            IList<OrderByClause> order = GetOrderCondition(formKey);
            bool desc = order != null && order.Count == 1 && order[0].PropertyName == name && !order[0].Desc;
            _OrderConditions[formKey] = new List<OrderByClause> { new OrderByClause { PropertyName = name, Desc = desc } };
        }

        /// <summary>
        /// The conditions kept under the key; null when there are none.
        /// </summary>
        public static IList<QueryCondition> GetSearchCondition(string formKey)
        {
            IList<QueryCondition> conditions;
            return _SearchConditions.TryGetValue(formKey, out conditions) ? conditions : null;
        }

        /// <summary>
        /// The sort orders kept under the key; null when there are none.
        /// </summary>
        public static IList<OrderByClause> GetOrderCondition(string formKey)
        {
            IList<OrderByClause> order;
            return _OrderConditions.TryGetValue(formKey, out order) ? order : null;
        }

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
