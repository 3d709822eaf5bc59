namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 终端产品保险投诉卡详细信息
    /// </summary>
    [Serializable]
    [DataContract]
   public class SalesServiceInsureCardDetailInfo
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
       public Int32 ID { get; set; }

        /// <summary>
        /// 主表Object
        /// </summary>
        [DataMember]
        public  SalesServiceInsureCardInfo SalesServiceInsureCard { get; set; }

        /// <summary>
        /// 投保卡类型
        /// </summary>
        [DataMember]
        public String InsureCardType { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public String ProductBrand { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public String ProductName { get; set; }

        /// <summary>
        /// 机身串码
        /// </summary>
        [DataMember]
        public String IMEI { get; set; }
        /// <summary>
        /// 产品序列号
        /// </summary>
        [DataMember]
        public String SN { get; set; }

        /// <summary>
        /// 顾客
        /// </summary>
        [DataMember]
        public String Customer { get; set; }
      /// <summary>
      /// 手机号
      /// </summary>
        [DataMember]
        public String MobileNo { get; set; }

        /// <summary>
        /// 销售金额
        /// </summary>
        [DataMember]
        public Decimal SalesAmount { get; set; }

        /// <summary>
        /// 服务开始时间
        /// </summary>
        [DataMember]
        public DateTime ServiceStartDate { get; set; }

        /// <summary>
        /// 服务结束时间
        /// </summary>
        [DataMember]
        public DateTime ServiceEndDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Note { get; set; }
    }
}
