namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 会员详细信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class VIPDtlInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        [DataMember]
        public Int32 VIPID { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [DataMember]
        public String CradNo { get; set; }

        /// <summary>
        /// 是否绑定
        /// </summary>
        [DataMember]
        public Boolean IsBandPhone { get; set; }


        /// <summary>
        /// 设备品牌
        /// </summary>
        [DataMember]
        public String BrandNames { get; set; }

        /// <summary>
        /// 机型
        /// </summary>
        [DataMember]
        public String Family { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public String Code { get; set; }

        /// <summary>
        /// 手机(串码)
        /// </summary>
        [DataMember]
        public String IMEI { get; set; }

        /// <summary>
        /// 配件(MSN)
        /// </summary>
        [DataMember]
        public String MSN { get; set; }

        /// <summary>
        /// 所属网点ID
        /// </summary>
        [DataMember]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// 所属网单位
        /// </summary>
        [DataMember]
        public String NodeNames { get; set; }

        /// <summary>
        /// VIP类型ID
        /// </summary>
        [DataMember]
        public Int32 VIPTypeID { get; set; }

        /// <summary>
        /// VIP类型
        /// </summary>
        [DataMember]
        public String VIPTypeType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public Boolean State { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public String UpdateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Note { get; set; }

        /// <summary>
        /// 绑定时间
        /// </summary>
        [DataMember]
        public DateTime ProcessingTime { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        [DataMember]
        public DateTime ClolsingTime { get; set; }

        /// <summary>
        /// 失去时间
        /// </summary>
        [DataMember]
        public DateTime LoseTime { get; set; }

        
       
    }
}
