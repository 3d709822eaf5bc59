/*
 * Groups product descriptions under a family name, forming the top of a family, description and
 * MonsterBrandedInfo tree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class BeatsFamilyInfo
    {
        [DataMember]
        public string FamilyName { get; set; }

        [DataMember]
        public IList<BeatsProductDescriptionInfo> BeatsProductDescriptionInfos { get; set; }
    }
}
