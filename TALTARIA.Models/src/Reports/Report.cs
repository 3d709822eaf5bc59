using System.Collections.Generic;



namespace TALTARIA.Models.Reports
{
    /// <summary>
    /// 报表。
    /// </summary>
    public class Report
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 代码。
        /// </summary>
        public string Names { get; set; }

        /// <summary>
        /// 报表名称。
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 报表类型。
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// 检索类型。
        /// </summary>
        public string QueryType { get; set; }

        /// <summary>
        /// SQLFrom。
        /// </summary>
        public string SqlFrom { get; set; }

        /// <summary>
        /// SqlWhere。
        /// </summary>
        public string SqlWhere { get; set; }

        /// <summary>
        /// SQL节点限制语句。
        /// </summary>
        public string SqlNodeWhere { get; set; }

        /// <summary>
        /// 分组Group By。
        /// </summary>
        public string Groups { get; set; }

        /// <summary>
        /// 排序Order By。
        /// </summary>
        public string Orders { get; set; }

        /// <summary>
        /// 限制数据范围
        /// </summary>
        public bool LimitDataRange { get; set; }

        /// <summary>
        /// 是否为视图。
        /// </summary>
        public bool IsView { get; set; }

        /// <summary>
        /// 备注。
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Starts empty so a report with no columns yields an empty list rather than null;
        /// SqlParser.Select enumerates it without a null check.
        /// </summary>
        private IList<ReportColumn> _ReportColumns = new List<ReportColumn>();
        /// <summary>
        /// 列集。
        /// </summary>
        public IList<ReportColumn> ReportColumns
        {
            // The setter replaces the whole list. Assigning null makes SqlParser.Parse throw when
            // Select orders the columns.
            set
            {
                _ReportColumns = value;
            }
            get
            {
                return _ReportColumns;
            }
        }
    }
}
