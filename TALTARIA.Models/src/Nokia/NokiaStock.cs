namespace TALTARIA.Models.Nokia
{
    /// <summary>
    /// Stock record exchanged with the maker's system. Every field is a string, including StockNum
    /// and all dates and times, so numbers and dates need parsing before any stock arithmetic. The
    /// fields in the whole-unit region apply only when ProductType is CP, and IMEI holds one serial
    /// per row.
    /// </summary>
    public class NokiaStock
    {
        #region 共公部分
        /// <summary>
        /// BU提交的接收仓库
        /// </summary>
        public string NodeCode { get; set; }

        /// <summary>
        /// 中心最终确认的接收仓库列表
        /// </summary>
        public string DepotNames { get; set; }

        /// <summary>
        /// 仓库地址
        /// </summary>
        public string StockAddress { get; set; }

        /// <summary>
        /// 地址等级  
        /// </summary>
        public string AddressGrade { get; set; }

        /// <summary>
        /// 产品类型: CP-整机；SC-软件包
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 	等级
        /// </summary>
        public string ProductGrade { get; set; }

        /// <summary>
        /// 	保税区
        /// </summary>
        public string Factory { get; set; }

        /// <summary>
        /// 	摩托识别信息
        /// </summary>
        public string ProductFamily { get; set; }

        /// <summary>
        /// 	摩托明细
        /// </summary>
        public string OwnerCode { get; set; }

        /// <summary>
        /// 	摩托SKU
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 库存类型: INITIALIZE初始入库  INVENTORY盘盈  EXCHANGE串号互换 INCREASE调增  BORROW借入库    ADJUST调整
        ///           REPAIRED良品返修  [
        /// </summary>
        public string StockType { get; set; }

        /// <summary>
        /// 是否串号: Y串号  N非串号
        /// </summary>
        public string BeSerialization { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        public string StockNum { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUser { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataFrom { get; set; }
        #endregion

        #region 整机专属部分
        /// <summary>
        /// 入库日期
        /// </summary>
        public string StockDate{get;set;}

        /// <summary>
        /// 产地
        /// </summary>
        public string Country{get;set;}

        /// <summary>
        /// 硬件小版本   
        /// </summary>
        public string StockVersion{get;set;}

        /// <summary>
        /// 每行有一个IMEI
        /// </summary>
        public string IMEI{get;set;}

        /// <summary>
        /// 机壳
        /// </summary>
        public string MSN{get;set;}

        /// <summary>
        /// 到货日期
        /// </summary>
        public string ArrivalDate { get; set; }

        /// <summary>
        /// 软件版本
        /// </summary>
        public string SoftVersion { get; set; }
        #endregion


    }
}
