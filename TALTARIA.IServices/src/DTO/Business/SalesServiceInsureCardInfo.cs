/*
 * Models one insurance card bill for a node. It holds header fields for progress, seller,
 * receivable and discount amounts, filler and note, plus DetailList with its
 * SalesServiceInsureCardDetailInfo lines. Each detail line has a SalesServiceInsureCard member of
 * this type, so setting both links makes a cycle, which DataContractSerializer rejects unless
 * reference tracking is on.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// 终端产品保险投诉卡信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesServiceInsureCardInfo
    {
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 所在属地Id
        /// </summary>

        [DataMember]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// 所在属地名称
        /// </summary>
        [DataMember]
        public String NodeNames { get; set; }
        /// <summary>
        /// 单号
        /// </summary>

        [DataMember]
        public String SerialNo { get; set; }

        /// <summary>
        /// 单据进度
        /// </summary>
        [DataMember]
        public String Progress { get; set; }
        /// <summary>
        /// 销售员
        /// </summary>
        [DataMember]
        public String Sellers { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [DataMember]
        public Decimal ReceivablePrice { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        [DataMember]
        public Decimal DiscountPrice { get; set; }

        /// <summary>
        /// 填写人
        /// </summary>
        [DataMember]
        public String Filler { get; set; }
        /// <summary>
        /// 填写时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Note { get; set; }


        /// <summary>
        /// The initializer gives an empty list when the object is built with new, but
        /// DataContractSerializer skips constructors and initializers, so a payload without
        /// DetailList deserializes to null.
        /// </summary>
        [DataMember]
        public IEnumerable<SalesServiceInsureCardDetailInfo> DetailList { get; set; } = new List<SalesServiceInsureCardDetailInfo>();

    }
}
