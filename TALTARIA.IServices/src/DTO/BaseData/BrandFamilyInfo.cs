using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.BaseData
{
    /// <summary>
    /// 机型品牌系列对应
    ///1.0.0
    /// </summary>
    [Serializable]
    [DataContract]
    public class BrandFamilyInfo
    {

        /// <summary>
        ///ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        ///品牌名称
        /// </summary>
        [DataMember]
        public string BrandNames { get; set; }
        /// <summary>
        ///系列名称
        /// </summary>
        [DataMember]
        public string FamilyNames { get; set; }
        /// <summary>
        ///修改人
        /// </summary>
        [DataMember]
        public string UpdateUser { get; set; }
        /// <summary>
        ///修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        ///是否受理机型
        /// </summary>
        [DataMember]
        public bool IsAccept { get; set; }
    }
}
