/*
 * Carries two lists of comptiaCodeInfo, codes and modifiers, as public fields that serialize
 * because they carry DataMember.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
   public class comptiaPackInfo
    {
        [DataMember]
        public IList<comptiaCodeInfo> comptiaCodeInfoList;
        [DataMember]
        public IList<comptiaCodeInfo> comptiaModifierList;
    }
}
