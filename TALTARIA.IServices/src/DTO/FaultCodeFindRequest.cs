using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障码查找请求
    /// </summary>
    [Serializable]
    [DataContract]
    public class FaultCodeFindRequest : FindRequest
    { 
         /// <summary>
        /// 品牌ID
        /// </summary>
        [DataMember]
        public int BrandID { get; set; }
        /// <summary>
        /// 是否排除禁用的数据，默认为False
        /// </summary>
        [DataMember]
        public bool ExcludeDisabledData { get; set; }
        /// <summary>
        /// 故障代码
        /// </summary>
        [DataMember]
        public string HitchCode { get; set; }
        /// <summary>
        /// 故障原因
        /// </summary>
        [DataMember]
        public string FaultType { get; set; }
        /// <summary>
        ///  机型编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }


    }
}
