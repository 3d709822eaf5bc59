/*
 * Bundles one print device with the employee list and the logged-in user's node name, code, ID and
 * user name, returned together as one serializable object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class PrintDevicePackInfo
    {
        [DataMember]
        public PrintDeviceInfo PrintDeviceInfo { get; set; }
        [DataMember]
        public IEnumerable<EmployeeInfo> EmployeeInfos { get; set; }
        [DataMember]
        public string loginNodeNames { get; set; }
        [DataMember]
        public string loginNodeCode { get; set; }
        [DataMember]
        public string loginUserNames { get; set; }
        [DataMember]
        public int loginNodeID { get; set; }
    }
}
