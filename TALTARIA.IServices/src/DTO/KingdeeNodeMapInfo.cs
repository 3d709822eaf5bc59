using System.Runtime.Serialization;
using System;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    ///金蝶节点与系统节点映射模型表
    /// </summary>
    [Serializable]
    [DataContract]
    public class KingdeeNodeMapInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }


        /// <summary>
        /// 节点id
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

   
        /// <summary>
        /// 节点集合
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
   
        /// <summary>
        /// 节点编号
        /// </summary>
        [DataMember]
        public string NodeCode { get; set; }


        /// <summary>
        /// 钉钉节点编码
        /// </summary>
        [DataMember]
        public string DingNodeCode { get; set; }

        /// <summary>
        /// 钉钉节点名称
        /// </summary>
        [DataMember]
        public string DingNodeName { get; set; }

        /// <summary>
        /// 金蝶部门编码
        /// </summary>
        [DataMember]
        public string KingdeeDepartNum { get; set; }

        /// <summary>
        /// 金蝶部门名称
        /// </summary>
        [DataMember]
        public string KingdeeDepartName { get; set; }

        /// <summary>
        /// 金蝶机构ID
        /// </summary>
        [DataMember]
        public string KingdeeOrgID { get; set; }

        /// <summary>
        /// 金蝶人员ID
        /// </summary>
        [DataMember]
        public string KingdeeEmployeeID { get; set; }

    }
}
