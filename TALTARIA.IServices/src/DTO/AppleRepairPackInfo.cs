/*
 * Groups a repair record with its part lines and with the service type, coverage option, shipper
 * and technician account lists, so one serialized object carries a repair and all of these. The
 * part lines are typed as IEnumerable and the rest as IList, and each is null unless assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleRepairPackInfo
    {
        [DataMember]
        public AppleRepairInfo AppleRepairInfo { set; get; }
        [DataMember]
        public IEnumerable<AppleRepairDetailInfo> AppleRepairDetailInfos { set; get; }
        [DataMember]
        public IList<AppleServiceTypeInfo> AppleServiceTypeInfos { set; get; }
        [DataMember]
        public IList<DTO.AppleGSX.CoverageOptionsTypeInfo> CoverageOptionsTypeInfos { get; set; }
        [DataMember]
        public IList<DTO.AppleGSX.AppleShiperInfo> AppleShipers { get; set; }

        [DataMember]
        public IList<AppleUsersInfo> AppleTechers { get; set; }
    }
}
