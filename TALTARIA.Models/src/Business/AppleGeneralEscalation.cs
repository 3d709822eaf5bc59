using TALTARIA.Models.BaseData;
using System;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 苹果开户升级接口
    /// </summary>
    public class AppleGeneralEscalation
    {
        
        /// <summary>
        /// A GSX escalation; escalationAge is text, so it has to be parsed before it can be
        /// compared as a length of time.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 服务商
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// '开户升级单号',
        /// </summary>
        public string EscalationId { get; set; }

        /// <summary>
        /// '设备的序列号',
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// '南北水确认号',
        /// </summary>
        public string repairConfirmNum { get; set; }

        /// <summary>
        /// '升级状态',
        /// </summary>
        public string escalationStatus { get; set; }

        /// <summary>
        /// '问题类型',
        /// </summary>
        public string issueType { get; set; }

        /// <summary>
        /// '升级给谁处理',
        /// </summary>
        public string escalationTo { get; set; }

        /// <summary>
        /// '创建用户',
        /// </summary>
        public string createdBy { get; set; }

        /// <summary>
        /// '创建时间',
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// '上次修改用户',
        /// </summary>
        public string lastModifiedBy { get; set; }

        /// <summary>
        /// '最新修改时间',
        /// </summary>
        public DateTime lastModifiedTime { get; set; }

        /// <summary>
        /// '升级单年龄时间',
        /// </summary>
        public string escalationAge { get; set; }
        
    }
}
