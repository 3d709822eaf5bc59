using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.SystemManage
{
    [Serializable]
    [DataContract]
    public class OperationLogFindRequest:FindRequest
    {
        /// <summary>
        /// 操作开始时间
        /// </summary>
        [DataMember]
        public DateTime dtOperationTimeStart { get; set; }

        /// <summary>
        /// 操作结束时间
        /// </summary>
        [DataMember]
        public DateTime dtOperationTimeEnd { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string SaveType { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [DataMember]
        public string OperationType { get; set; }

        /// <summary>
        /// 操作内容
        /// </summary>
        [DataMember]
        public string OperationContent { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 业务编号
        /// </summary>
        [DataMember]
        public string RelationNo { get; set; }
    }
}
