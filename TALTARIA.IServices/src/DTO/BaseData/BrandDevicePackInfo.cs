using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// BrandDevicePackInfo
    ///</summary>
    [DataContract]
    [Serializable]
    public class BrandDevicePackInfo
    {
        /// <summary>
        /// BrandDeviceInfo
        /// </summary> 
        [DataMember]
        public BrandDeviceInfo BrandDeviceInfo
        { get; set; }

        /// <summary>
        /// BrandInfos
        /// </summary> 
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos
        { get; set; }
    }
}
