/*
 * Pairs a list of brand strings with a single ESBFaultCodeInfo, so one fault code travels with
 * several brands.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBFaultCodePackInfo
    {
        [DataMember]
        public IList<string> BrandList { get; set; }

        [DataMember]
        public ESBFaultCodeInfo ESBFaultCodeInfo { get; set; }
    }
}
