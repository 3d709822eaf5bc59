/*
 * Holds one online user's identity, node name, login and last-activity times, token and account
 * details as a serializable data contract. Every property is a data member, so all of them are
 * serialized together.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 在线用户信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class OnlineUserInfo
    {

        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember]
        public string EmployeeNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string Names { get; set; }


        /// <summary>
        /// 显示名
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// 所属机构
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 登录时间
        /// </summary>
        [DataMember]
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// 最后活动时间
        /// </summary>
        [DataMember]
        public DateTime ActiveTime { get; set; }
        /// <summary>
        /// 账户令牌
        /// </summary>
        [DataMember]
        public string Token { get; set; }
        /// <summary>
        /// GSX账号
        /// </summary>
        [DataMember]
        public string GSXAccount { get; set; }

        /// <summary>
        /// Boolean flag with no summary. It is false when left unset, so a sender must set it to
        /// mark it true.
        /// </summary>
        [DataMember]
        public bool BeMoreGSXAccount { get; set; }

        /// <summary>
        /// Like ServiceAddress below, this is a plain string with no validation attributes and is
        /// null when not set.
        /// </summary>
        [DataMember]
        public string PCName { get; set; }

        [DataMember]
        public string ServiceAddress { get; set; }

    }
}
