using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 查询组机构关系信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class GroupsNodeInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 查询组ID
        /// </summary>
        [DataMember]
        public Int32 GroupsID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// 查询组名称
        /// </summary>
        [DataMember]
        public String GroupsNames { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public String nodeNames { get; set; }

    }
}
