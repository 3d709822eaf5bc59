/*
 * Bundles one detect-state record with a list of brand records, so a single serialized reply
 * carries both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class DetectStatePackInfo
    {
        [DataMember]
        public DetectStateInfo DetectStateInfo { get; set; }
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
    }
}
