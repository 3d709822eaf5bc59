namespace TALTARIA.Models.Reports
{
    /// <summary>
    /// 报表列。
    /// </summary>
    public class ReportColumn
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 父报表。
        /// </summary>
        public Report Report { get; set; }

        /// <summary>
        /// 字段来源。
        /// </summary>
        public string ColumnFrom { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string Names { get; set; }

        /// <summary>
        /// 中文名。
        /// </summary>
        public string DisplayNames { get; set; }

        /// <summary>
        /// 类型。
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// 不可查询。
        /// </summary>
        public bool UnQuerable { get; set; }

        /// <summary>
        /// 不可用。
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// 序号。
        /// </summary>
        public int SerialNo { get; set; }

    }
}
