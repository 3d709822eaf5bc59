/*
 * Search criteria for ApplyRemoveTrackerInfo rows. It extends FindRequest with node, approving
 * node and depot keys, an apply serial number, free text, product name, code, brand, type and
 * family filters, and three completion flags.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplyRemoveTrackerFindRequest : FindRequest
    {
        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public int ApproveNodeID { get; set; }

        [DataMember]
        public int DepotID { get; set; }

        [DataMember]
        public string ApplySerialNO { get; set; }

        [DataMember]
        public string SearchText { get; set; }


        [DataMember]
        public string ProductNames { get; set; }


        /// <summary>
        /// 料号
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// Completed, NoComplete and Finished are independent booleans that all default to false,
        /// and nothing in this class stops more than one of them from being set.
        /// </summary>
        [DataMember]
        public bool Completed { get; set; }

        [DataMember]
        public bool NoComplete { get; set; }

        [DataMember]
        public bool Finished { get; set; }

        [DataMember]
        public string BrandNames { get; set; }

        [DataMember]
        public string ProductTypeNames { get; set; }

        [DataMember]
        public string ProductFamilyNames { get; set; }
    }
}
