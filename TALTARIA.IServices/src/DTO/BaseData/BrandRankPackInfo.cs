using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// BrandRankPackInfo
    ///</summary>
    [DataContract]
    [Serializable]
    public class BrandRankPackInfo
    {
        /// <summary>
        /// BrandRankInfo
        /// </summary> 
        [DataMember]
        public BrandRankInfo BrandRankInfo
        { get; set; }

        /// <summary>
        /// BrandInfos
        /// </summary> 
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos
        { get; set; }
    }
}
