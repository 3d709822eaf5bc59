/*
 * Builds a SQL query string from a Report. Parse appends the select, from, where, group by and
 * order by clauses in that order. ParseCount builds the same query with a count instead of columns
 * and with no ordering. Both append to one shared builder that ToString returns, so each instance
 * should produce one statement.
 */
using System;
using System.Text;
namespace TALTARIA.Models.Reports
{
	/// <summary>
	/// 将报表对象解释成SQL语句用于查询。
	/// </summary>
	public class SqlParser
	{
		private Report _Report;
		private StringBuilder _SQL;

		/// <summary>
        /// 自定义条件。
        /// </summary>
        public string CustQuery { get; set; }

		/// <summary>
		/// 自定义排序。
		/// </summary>
		public string CustOrder { get; set; }

		/// <summary>
		/// 构造方法。
		/// </summary>
		/// <param name="report">报表对象。</param>
		public SqlParser(Report report)
		{
			_Report = report;
			_SQL = new StringBuilder();
		}

		/// <summary>
		/// 生成的SQL语句。
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return _SQL.ToString();
		}

		/// <summary>
		/// 生成SQL语句。
		/// </summary>
		/// <returns></returns>
		public SqlParser Parse()
		{
			Select();
			From();
			Where();
			GroupBy();
			OrderBy();
			return this;
		}

		/// <summary>
		/// 生成统计行数的SQL。
		/// </summary>
		/// <returns></returns>
		public SqlParser ParseCount()
		{
			SelectCount();
			From();
            Where();
            GroupBy();
            return this;
        }

		private void Select()
		{
			_SQL.Append("select ");

            bool FF = true;
            // Columns are emitted in SerialNo order as ColumnFrom, aliased when Names is set,
            // giving for example "a.x as X,b.y".
            foreach (ReportColumn RC in System.Linq.Enumerable.OrderBy(_Report.ReportColumns, m => m.SerialNo))
			{
				if (FF)
					FF = false;
				else
					_SQL.Append(",");

				String SQLColumn = RC.ColumnFrom;

				if (!string.IsNullOrEmpty(RC.Names))
					SQLColumn = SQLColumn + " as " + RC.Names;

				_SQL.Append(SQLColumn);
			}
		}

		private void SelectCount()
		{
			if (!string.IsNullOrEmpty(_Report.Groups))
			{
				// With grouping the count is nested, so the query is meant to yield one total over
				// the groups rather than one row per group.
				_SQL.Append("select count(count(*)) ");
			}
			else
			{
				_SQL.Append("select count(*) ");
			}

		}

		private void From()
		{
			_SQL.Append(" from ");
			_SQL.Append(_Report.SqlFrom);
		}

		private void Where()
		{
			StringBuilder SB = new StringBuilder();

			if (!string.IsNullOrEmpty(_Report.SqlWhere))
			{
				SB.Append("(");
				SB.Append(_Report.SqlWhere);
				SB.Append(")");
			}
			if (!string.IsNullOrEmpty(CustQuery))
			{
				// Each part is parenthesized so an "or" cannot bind across the "and". For example,
				// "a=1 or b=2" plus "c=3" gives " where (a=1 or b=2) and (c=3)".
				if (SB.Length > 0)
					SB.Append(" and ");

				SB.Append("(");
				SB.Append(CustQuery);
				SB.Append(")");

			}
			if (SB.Length > 0)
			{
				_SQL.Append(" where ");
				_SQL.Append(SB);
			}
		}

		private void GroupBy()
		{
			if (string.IsNullOrEmpty(_Report.Groups))
				return;
			_SQL.Append(" group by ");
			_SQL.Append(_Report.Groups);
		}

		private void OrderBy()
		{
			// A custom order replaces the report's own order rather than adding to it.
			if (!string.IsNullOrEmpty(CustOrder))
			{
				_SQL.Append(" order by ");
				_SQL.Append(CustOrder);
			}
			else
			{
				if (string.IsNullOrEmpty(_Report.Orders))
					return;
				_SQL.Append(" order by ");
				_SQL.Append(_Report.Orders);
			}
		}
	}
}
