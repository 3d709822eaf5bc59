/*
 * Holds one productDescription and its MonsterBrandedInfo items, and BeatsFamilyInfo lists these
 * under a family name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class BeatsProductDescriptionInfo
    {
        [DataMember]
        public string productDescription { get; set; }

        [DataMember]
        public IList<MonsterBrandedInfo> MonsterBrandedInfos { get; set; }
    }
}
