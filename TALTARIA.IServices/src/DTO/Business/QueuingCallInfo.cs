/*
 * Data contract for one queue call entry. It carries the node, queue number, customer contact
 * fields, call state, timing and further identifiers between the WCF service and its client.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class QueuingCallInfo
    {
           [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string BrandRankNames { get; set; }
        [DataMember]
        public string QueuingNo { get; set; }
        [DataMember]
        public string Customer { get; set; }
        [DataMember]
        public string CustomerMobile { get; set; }  
        [DataMember]
        public string CallState { get; set; }
        [DataMember]
        public string AcceptNum { get; set; }
        /// <summary>
        /// TakeNoTime and CallNoTime are non-nullable, so an unset time arrives as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime TakeNoTime { get; set; }
        [DataMember]
        public DateTime CallNoTime { get; set; }
        [DataMember]
        public string ServiceType { get; set; }
        [DataMember]
        public decimal WaitTime { get; set; }
        /// <summary>
        /// Not marked [DataMember], so the DataContractSerializer leaves it out, and a value set on
        /// one side arrives as 0 on the other.
        /// </summary>
        public int OrderNo { get; set; }
        [DataMember]
        public string AcceptUser { get; set; }

        [DataMember]
        public string OpendID { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Family { get; set; }

        [DataMember]
        public string PIPLCaseID { get; set; }

        [DataMember]
        public bool PIPLResult { get; set; }
    }

   


}
