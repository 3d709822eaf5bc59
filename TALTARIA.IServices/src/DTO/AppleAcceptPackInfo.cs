/*
 * Bundles an AcceptInfo with the Apple service type, coverage option and shipper lists, so one
 * serialized object carries an accept record and these lists together; each member is null unless
 * assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleAcceptPackInfo
    {
        [DataMember]
        public AcceptInfo AcceptInfo { set; get; }

        [DataMember]
        public IList<AppleServiceTypeInfo> AppleServiceTypeInfos { set; get; }

        [DataMember]
        public IList<DTO.AppleGSX.CoverageOptionsTypeInfo> CoverageOptionsTypeInfos { get; set; }

        [DataMember]
        public IList<DTO.AppleGSX.AppleShiperInfo> AppleShipers { get; set; }

    }
}
