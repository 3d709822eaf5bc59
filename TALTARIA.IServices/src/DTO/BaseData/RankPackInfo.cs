using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// RankPackInfo
    ///</summary>
    [DataContract]
    [Serializable]
    public class RankPackInfo
    {
        /// <summary>
        /// RankInfo
        /// </summary> 
        [DataMember]
        public RankInfo RankInfo
        { get; set; }

        /// <summary>
        /// BrandRankInfos
        /// </summary> 
        [DataMember]
        public IEnumerable<BrandRankInfo> BrandRankInfos
        { get; set; }
    }
}
