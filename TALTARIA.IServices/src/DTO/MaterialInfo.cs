using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 物料信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialInfo
    {
        /// <summary>
        /// 物料信息ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }
           
        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 预申领申单号
        /// </summary>
        [DataMember]
        public string RequestNo { get; set; }

        /// <summary>
        /// 预申领申单类型
        /// </summary>
        [DataMember]
        public string RequestType { get; set; }

        /// <summary>
        /// 申领人
        /// </summary>
        [DataMember]
        public string Proposer { get; set; }

        /// <summary>
        /// 受理编号
        /// </summary>
        [DataMember]
        public string AcceptSerialNo { get; set; }

        /// <summary>
        /// 受理IMEI
        /// </summary>
        [DataMember]
        public string AcceptIMEI { get; set; }

        /// <summary>
        /// 受理MSN
        /// </summary>
        [DataMember]
        public string AcceptMSN { get; set; }

        /// <summary>
        /// 受理产品名称
        /// </summary>
        [DataMember]
        public string AcceptProductNames { get; set; }

        /// <summary>
        /// 受理压单号
        /// </summary>
        [DataMember]
        public string AcceptPressNo { get; set; }

        /// <summary>
        /// 出库仓库ID
        /// </summary>
        [DataMember]
        public int DepotID { get; set; }

        /// <summary>
        /// 出库仓库名
        /// </summary>
        [DataMember]
        public string DepotNames { get; set; }

        /// <summary>
        /// 产品ID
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
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// MSN
        /// </summary>
        [DataMember]
        public string MSN { get; set; }

        /// <summary>
        /// 物料预配件数量
        /// </summary>
        [DataMember]
        public int ReserveNum { get; set; }

        /// <summary>
        /// 物料领用数量
        /// </summary>
        [DataMember]
        public int TakeNum { get; set; }

        /// <summary>
        /// 物料退货数量
        /// </summary>
        [DataMember]
        public int ReturnNum { get; set; }

        /// <summary>
        /// 是否发件
        /// </summary>
        [DataMember]
        public bool IsSendOut { get; set; }

        /// <summary>
        /// 物料领用申请出库单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 出库时间
        /// </summary>
        [DataMember]
        public DateTime SendTime { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string Sender { get; set; }

        /// <summary>
        /// 是否退货
        /// </summary>
        [DataMember]
        public bool IsReturn { get; set; }

        /// <summary>
        /// 物料退货单号
        /// </summary>
        [DataMember]
        public string ReturnNo { get; set; }

        /// <summary>
        /// 退货仓库名
        /// </summary>
        [DataMember]
        public string returnDepotNames { get; set; }

        /// <summary>
        /// 退货仓库ID
        /// </summary>
        [DataMember]
        public int returnDepotID { get; set; }

        /// <summary>
        /// 退货物料性质
        /// </summary>
        [DataMember]
        public string ReturnProperty { get; set; }

        /// <summary>
        /// 退货物料确认人
        /// </summary>
        [DataMember]
        public string ReturnConfirmer { get; set; }

        /// <summary>
        /// 退货物料确认时间
        /// </summary>
        [DataMember]
        public DateTime ReturnConfirmTime { get; set; }

        /// <summary>
        /// 退货IMEI
        /// </summary>
        [DataMember]
        public string ReturnIMEI { get; set; }

        /// <summary>
        /// 退货MSN
        /// </summary>
        [DataMember]
        public string ReturnMSN { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 是否有IMEI
        /// </summary>
        [DataMember]
        public bool HasIMEI { get; set; }

        /// <summary>
        /// 物料感知器销售出库最后一次出库IMEI
        /// </summary>
        [DataMember]
        public string LastSendIMEI { get; set; }

        /// <summary>
        /// 物料感知器销售出库最后一次出库MSN
        /// </summary>
        [DataMember]
        public string LastSendMSN { get; set; }
    }
}
