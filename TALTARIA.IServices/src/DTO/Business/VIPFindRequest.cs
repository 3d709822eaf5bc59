namespace TALTARIA.IServices.DTO.Business
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 会员信息-查询参数
    /// </summary>
    [Serializable]
    [DataContract]

    public class VIPFindRequest : FindRequest
    {
        /// <summary>
        /// 会员姓名
        /// </summary>
        [DataMember]
        public String UserNames { get; set; }

     
        /// <summary>
        /// 电话1
        /// </summary>
        [DataMember]
        public String PhoneMobile1 { get; set; }


        /// <summary>
        /// 身份证
        /// </summary>
        [DataMember]
        public String IDNumber { get; set; }

        /// <summary>
        /// VIP卡号
        /// </summary>
        [DataMember]
        public String VIPCardNo { get; set; }
    }
}
