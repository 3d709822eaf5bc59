using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 维修结算类型
    /// </summary>
    public class RepairSettlementType
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 顾客类型
        /// </summary>
        public virtual string CustomerType { get; set; }
        /// <summary>
        /// 维修类型
        /// </summary>
        public virtual string WarrantyType { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public virtual string DeviceType { get; set; }
        /// <summary>
        /// 手工维修结算价格(入库)
        /// </summary>
        public virtual decimal SettlementAmountIn { get; set; }
        /// <summary>
        /// 手工维修结算价格(出库)
        /// </summary>
        public virtual decimal SettlementAmountOut { get; set; }
        /// <summary>
        /// 维修结算返点比例
        /// </summary>
        public virtual decimal SettlementRate { get; set; }
        /// <summary>
        /// 适用区域
        /// </summary>
        public virtual string RepairAccountRange { get; set; }
        /// <summary>
        /// 维修通用结算价
        /// </summary>
        public virtual decimal GeneralSettlementAmount { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
    }
}
