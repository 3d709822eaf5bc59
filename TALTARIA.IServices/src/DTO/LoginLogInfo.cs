using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 登录日志传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public class LoginLogInfo
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        [DataMember]
        public string Names { get; set; }
        /// <summary>
        /// 显示名称（用户登录名，或自定义登录名）
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }
        /// <summary>
        /// 员工卡号
        /// </summary>
        [DataMember]
        public string EmployeeNo { get; set; }
        /// <summary>
        /// 登录机构名
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 登录时间
        /// </summary>
        [DataMember]
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 登录机器名称
        /// </summary>
        [DataMember]
        public string PCName { get; set; }
    }
}
