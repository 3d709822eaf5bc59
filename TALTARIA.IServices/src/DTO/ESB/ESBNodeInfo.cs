using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    /// <summary>
    /// ESB网点信息
    ///1.0.0
    /// </summary>
    [Serializable]
    [DataContract]
    public class ESBNodeInfo
    {

        /// <summary>
        ///Id
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        ///是否上报(0:待上报 1:已上报)
        /// </summary>
        [DataMember]
        public bool BeUpload { get; set; }
        /// <summary>
        ///网点单位名称
        /// </summary>
        [DataMember]
        public string Organization { get; set; }
        /// <summary>
        ///ESB网点ID
        /// </summary>
        [DataMember]
        public string ESBNodeID { get; set; }
        /// <summary>
        ///机构类别
        /// </summary>
        [DataMember]
        public string OrgLevel { get; set; }
        /// <summary>
        ///归属厂商代码
        /// </summary>
        [DataMember]
        public string ChainCode { get; set; }
        /// <summary>
        ///授权维修品牌
        /// </summary>
        [DataMember]
        public string AuthBrand { get; set; }
        /// <summary>
        ///独家维修品牌
        /// </summary>
        [DataMember]
        public string IndBrand { get; set; }
        /// <summary>
        ///省
        /// </summary>
        [DataMember]
        public string Prvnce { get; set; }
        /// <summary>
        ///市
        /// </summary>
        [DataMember]
        public string City { get; set; }
        /// <summary>
        ///县
        /// </summary>
        [DataMember]
        public string County { get; set; }
        /// <summary>
        ///镇
        /// </summary>
        [DataMember]
        public string Area { get; set; }
        /// <summary>
        ///维修地址
        /// </summary>
        [DataMember]
        public string MaitenAddress { get; set; }
        /// <summary>
        ///固定电话
        /// </summary>
        [DataMember]
        public string FixPhone { get; set; }
        /// <summary>
        ///联系人
        /// </summary>
        [DataMember]
        public string ContactMan { get; set; }
        /// <summary>
        ///联系人手机
        /// </summary>
        [DataMember]
        public string ContactPhone { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        ///预留字段1
        /// </summary>
        [DataMember]
        public string Filed1 { get; set; }
        /// <summary>
        ///预留字段2
        /// </summary>
        [DataMember]
        public string Filed2 { get; set; }
        /// <summary>
        ///预留字段3
        /// </summary>
        [DataMember]
        public string Filed3 { get; set; }
        /// <summary>
        ///预留字段4
        /// </summary>
        [DataMember]
        public string Filed4 { get; set; }
        /// <summary>
        ///预留字段5
        /// </summary>
        [DataMember]
        public string Filed5 { get; set; }
    }
}
