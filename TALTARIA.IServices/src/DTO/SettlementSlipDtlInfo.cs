using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// One product line of a stock settlement slip, linked to its header by SettlementSlipID and
    /// scoped to a depot. AccountNum is the book count and RealNum the counted stock, for example
    /// 10 and 8. SettlementNum and SettlementPrice are carried separately, so a line total such as
    /// 2 × 150.00 = 300.00 is left for the caller to compute. CostMoney is decimal and is not tied
    /// to these fields by this class. The counts are Int32 and can hold negative values.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementSlipDtlInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 结算单主表Id
        /// </summary>
        [DataMember]
        public Int32 SettlementSlipID { get; set; }

        /// <summary>
        /// 商品编码Id
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// ProductNames
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        /// <summary>
        /// 货号
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// ProductType
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// 二级分类
        /// </summary>
        [DataMember]
        public string ProductSubType { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [DataMember]
        public string ProductFamily { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        public string ProductMeasure { get; set; }

        /// <summary>
        /// ProductColor
        /// </summary>
        [DataMember]
        public string ProductColor { get; set; }

        /// <summary>
        /// 账面数量
        /// </summary>
        [DataMember]
        public Int32 AccountNum { get; set; }

        /// <summary>
        /// 实盘数量
        /// </summary>
        [DataMember]
        public Int32 RealNum { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal CostMoney { get; set; }

        /// <summary>
        /// 结算数量
        /// </summary>
        [DataMember]
        public Int32 SettlementNum { get; set; }

        /// <summary>
        /// 结算单价
        /// </summary>
        [DataMember]
        public decimal SettlementPrice { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        public Int32 DepotID { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        public string DepotName { get; set; }
    }
}
