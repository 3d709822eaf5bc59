namespace TALTARIA.Models.BaseData
{
    /// <summary>
    ///     退机仓库
    /// </summary>
    public class RefundDepot
    {
        /// <summary>
        ///     主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        ///     网点
        /// </summary>
        public virtual Node Node { get; set; }
        /// <summary>
        ///     良品仓
        /// </summary>
        public virtual Depot GoodDepot { get; set; }
        /// <summary>
        ///     不良品仓
        /// </summary>
        public virtual Depot BadDepot { get; set; }
        /// <summary>
        ///     是否优先维修
        /// </summary>
        public virtual bool IsKeepRepair { get; set; }
    }
}
