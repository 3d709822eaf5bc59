using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 统计帐入库明细表
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementAccountInDtlInfo
    {
        /// <summary>
        /// 主键   
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 类型名（出入库）
        /// </summary>
        [DataMember]
        public string StockTypeTypeName { get; set; }

        /// <summary>
        /// 出入库单号
        /// </summary>
        [DataMember]
        public string StockSerialNo { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// 产品品类
        /// </summary>
        [DataMember]
        public string ProductSubType { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 产品系列
        /// </summary>
        [DataMember]
        public string ProductFamily { get; set; }


        /// <summary>
        /// 产品计量单位
        /// </summary>
        [DataMember]
        public string ProductMeasure { get; set; }



        /// <summary>
        /// 产品颜色
        /// </summary>
        [DataMember]
        public string ProductColor { get; set; }


        /// <summary>
        /// 入库数量   
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }




        /// <summary>
        /// 入库总金额   
        /// </summary>
        [DataMember]
        public decimal InTotal { get; set; }

        /// <summary>
        /// 出库总金额   
        /// </summary>
        [DataMember]
        public decimal OutTotal { get; set; }


        /// <summary>
        /// 出库数量   
        /// </summary>
        [DataMember]
        public int OutQuantity { get; set; }

        /// <summary>
        /// 是否已核销   
        /// </summary>
        [DataMember]
        public Boolean IsWriteOff { get; set; }


        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember]
        public DateTime AccountTime { get; set; }


        /// <summary>
        /// 核销时间   
        /// </summary>
        [DataMember]
        public DateTime OffFillTime { get; set; }

        /// <summary>
        /// 核销金额   
        /// </summary>
        [DataMember]
        public decimal OffPrice { get; set; }

        /// <summary>
        /// 核销数量
        /// </summary>
        [DataMember]
        public int OffNum { get; set; }

        /// <summary>
        /// 核销操作人   
        /// </summary>
        [DataMember]
        public string OffFiller { get; set; }

        /// <summary>
        /// 核销备注   
        /// </summary>
        [DataMember]
        public string OffRemark { get; set; }





    }
}
