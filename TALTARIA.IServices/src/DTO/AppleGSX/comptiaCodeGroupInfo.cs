/*
 * Groups a list of comptiaCodeInfo entries under one component code and name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class comptiaCodeGroupInfo
    {
        [DataMember]
        public string ComponentCode { get; set; }
        [DataMember]
        public string ComponentName { get; set; }
        /// <summary>
        /// A public field rather than a property; DataMember still includes it in serialization.
        /// </summary>
        [DataMember]
        public IList<comptiaCodeInfo> comptiaCodeInfoList;
    }
}
