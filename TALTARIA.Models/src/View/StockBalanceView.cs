using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// 简化库存查询视图
    /// <para>库存现有量 = 预计数量 + 锁定数量 + 可配数量</para>
    /// <para>预计总金额 = 预计数量 * 成本单价</para>
    /// </summary>
    public class StockBalanceView
    {
        /// <summary>
        /// 库存结存ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 点部ID
        /// </summary>
        public int NodeID { get; private set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int DepotID { get; private set; }
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID { get; private set; }
        /// <summary>
        /// 库存预计数量
        /// </summary>
        public int WillQuantity { get; private set; }
        /// <summary>
        /// 可配数量
        /// </summary>
        public int AllowQuantity { get; private set; }
        /// <summary>
        /// 锁定数量
        /// </summary>
        public int LockQuantity { get; private set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal Total { get; private set; }
        /// <summary>
        /// 预计总金额
        /// </summary>
        public decimal WillTotal { get; private set; }
        /// <summary>
        /// 成本单价
        /// </summary>
        public decimal CostPrice { get; private set; }
        /// <summary>
        /// 概要更新时间
        /// </summary>
        public DateTime UpdateTime { get; private set; }
        /// <summary>
        /// 点部
        /// </summary>
        public string NodeNames { get; private set; }
        /// <summary>
        /// 仓库部门， KBB既是仓库，又是需要管理账的对象
        /// </summary>
        public string DepotNames { get; private set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string ProductNames { get; private set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string ProductCode { get; private set; }
        /// <summary>
        /// 类
        /// </summary>
        public string ProductType { get; private set; }
        /// <summary>
        /// 型号
        /// </summary>
        public string ProductSubType { get; private set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string ProductBrand { get; private set; }
        /// <summary>
        /// 机芯
        /// </summary>
        public string ProductFamily { get; private set; }
        /// <summary>
        /// 上机芯，可为空
        /// </summary>
        public string ProductUpperFamily { get; private set; }
        /// <summary>
        /// 颜色，可为空
        /// </summary>
        public string ProductColor { get; private set; }
        /// <summary>
        /// 容量，可为空
        /// </summary>
        public string ProductMeasure { get; private set; }
        /// <summary>
        /// K3产品编码
        /// </summary>
        public string ProductK3Code { get; private set; }
    }
}
