namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 会员信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class VIPInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [DataMember]
        public String UserNames { get; set; }

        /// <summary>
        /// 会员性别
        /// </summary>
        [DataMember]
        public Boolean UserSex { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public Boolean State { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        [DataMember]
        public String IDNumber { get; set; }

        /// <summary>
        /// 电话1
        /// </summary>
        [DataMember]
        public String PhoneMobile1 { get; set; }

        /// <summary>
        /// 电话2
        /// </summary>
        [DataMember]
        public String PhoneMobile2 { get; set; }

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
        /// 备用电话
        /// </summary>
        [DataMember]
        public String OtherPhone { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember]
        public String Email { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public String UpdateUser { get; set; }

        /// <summary>
        /// 注册时间
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 失去时间
        /// </summary>
        [DataMember]
        public DateTime LoseTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Remark { get; set; }

        /// <summary>
        /// 微信公众号ID
        /// </summary>
        [DataMember]
        public String WechatOpenID { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        public String Password { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        [DataMember]
        public DateTime BirthDay { get; set; }


    }
}
