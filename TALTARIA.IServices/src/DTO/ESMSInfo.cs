using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Carries a verification code with its send and expiry times; IsOverTime is stored, not
    /// computed, so it holds whatever the sender set.
    /// </summary>
    [DataContract]
    [Serializable]
    /// <summary>
    /// 电子短信DTO
    /// </summary>
    public class ESMSInfo
    {
        /// <summary>
        /// 手机号码
        /// </summary>
        [DataMember]
        public string Phone { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        [DataMember]
        public DateTime SendTime { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        [DataMember]
        public DateTime OverTime { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        [DataMember]
        public string AuthCode { get; set; }

        /// <summary>
        /// 是否过期 true 是 false 否
        /// </summary>
        [DataMember]
        public bool IsOverTime { get; set; }
    }
}
