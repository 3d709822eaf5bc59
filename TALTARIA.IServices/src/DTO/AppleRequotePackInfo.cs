/*
 * Bundles one AppleRequoteInfo with its AppleRequotePartInfo lines so that both travel in a single
 * message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AppleRequotePackInfo
    {

        [DataMember]
        public AppleRequoteInfo AppleRequoteInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Null when unset, which is distinct from an empty sequence of parts.
        /// </summary>
        [DataMember]
        public IEnumerable<AppleRequotePartInfo> AppleRequotePartInfos
        {
            get;
            set;
        }
    }
}
