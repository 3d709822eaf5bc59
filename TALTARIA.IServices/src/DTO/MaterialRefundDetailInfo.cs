using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 物料退货单明细
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialRefundDetailInfo
    {
        /// <summary>
        /// 预配件申领详细ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 预配件申领ID
        /// </summary>
        [DataMember]
        public int MaterialRefundID { get; set; }

        /// <summary>
        /// 物料ID
        /// </summary>
        [DataMember]
        public int MaterialID { get; set; }

        /// <summary>
        /// 受理编号
        /// </summary>
        [DataMember]
        public string MaterialAcceptSerialNo { get; set; }

        /// <summary>
        /// 受理压单号
        /// </summary>
        [DataMember]
        public string MaterialAcceptPressNo { get; set; }

        /// <summary>
        /// 出库仓库ID
        /// </summary>
        [DataMember]
        public int MaterialReturnDepotID { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public int MaterialProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string MaterialProductNames { get; set; }

        /// <summary>
        /// 产品颜色
        /// </summary>
        [DataMember]
        public string MaterialProductColor { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string MaterialProductCode { get; set; }

        /// <summary>
        /// 退库IMEI
        /// </summary>
        [DataMember]
        public string MaterialReturnIMEI { get; set; }

        /// <summary>
        /// 退库MSN
        /// </summary>
        [DataMember]
        public string MaterialReturnMSN { get; set; }

        /// <summary>
        /// 预配件本次领用数量
        /// </summary>
        [DataMember]
        public int MaterialReserveNum { get; set; }

        /// <summary>
        /// 退库物料性质
        /// </summary>
        [DataMember]
        public string MaterialReturnProperty { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public decimal MaterialTotalPrice { get; set; }
    }
}
