namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询GSX报修中的零件问题对象
    /// </summary>
    public class GSXRestAPI_RepairComponIssues
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 查询GSX报修单
        /// </summary>
        public GSXRestAPI_RepairDetail GSXRestAPI_RepairDetail { get; set; }
        /// <summary>
        /// 故障零件代码
        /// </summary>
        public string componentCode { get; set; }
        /// <summary>
        /// 零件问题的再现性
        /// </summary>
        public string reproducibility { get; set; }
        /// <summary>
        /// 零件问题的优先级
        /// </summary>
        public int priority { get; set; }
        /// <summary>
        /// 零件类型
        /// </summary>
        public string componentType { get; set; }
        /// <summary>
        /// 零件问题代码
        /// </summary>
        public string issueCode { get; set; }
        /// <summary>
        /// 零件问题顺序
        /// </summary>
        public int componentOrder { get; set; }
    }
}
