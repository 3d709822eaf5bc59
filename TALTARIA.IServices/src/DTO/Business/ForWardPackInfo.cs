/*
 * Pairs one forward header with its detail lines so both cross WCF in a single message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class ForWardPackInfo
    {
        [DataMember]
        public ForWardInfo ForWardInfo { get; set; }
        [DataMember]
        public IEnumerable<ForWardDtlInfo> ForWardDtlList { get; set; }


       
    }
}
