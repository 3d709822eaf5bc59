/*
 * Carries separate lists of device ids, product ids, part descriptions, eeeCodes, part numbers and
 * component issues, together with one repairType string. The lists are unlinked, so the same index
 * in two lists need not refer to the same item, and all of them stay null until set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable()]
    [DataContract]
    public class GSXRestAPI_PartsSummaryInfo
    {
        [DataMember]
        public IList<string> devicesIds
        {
            get;
            set;
        }

        [DataMember]
        public IList<string> productIds
        {
            get;
            set;
        }

        [DataMember]
        public IList<string> partDescriptions
        {
            get;
            set;
        }

        [DataMember]
        public IList<GSXRestAPI_RepairComponentIssue> componentIssues
        {
            get;
            set;
        }

        [DataMember]
        public IList<string> eeeCodes
        {
            get;
            set;
        }

        [DataMember]
        public string repairType
        {
            get;
            set;
        }

        [DataMember]
        public IList<string> partNumbers
        {
            get;
            set;
        }
    }
}
