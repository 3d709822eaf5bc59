using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 维修过程信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProcessDetailInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 维修状态编号
        /// </summary>
        [DataMember]
        public int RepairCodeID { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        public string RepairCodeCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string RepairCodeNames { get; set; }
        /// <summary>
        /// 接机单编号
        /// </summary>
        [DataMember]
        public int AcceptID { get; set; }
        /// <summary>
        /// 事件描叙,英文必须大写
        /// </summary>
        [DataMember]
        public string Note { get; set; }





    }
}
