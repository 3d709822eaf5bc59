/*
 * Search criteria for sale account views. It adds four string flags, a node ID, and text filters
 * for serial number, receiver, product name, code and IMEI to what FindRequest carries.
 */
using System;
using TALTARIA.IServices.DTO;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleAccountViewFindRequest : FindRequest
    {
         [DataMember]
        public string Finish { get; set; }

        [DataMember]
        public string Settlementing { get; set; }

        [DataMember]
        public string NoFinish { get; set; }

        [DataMember]
        public string Retreat { get; set; }
        
        /// <summary>
        /// NodeID is an int, so when it is not set it arrives as 0 rather than as absent.
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public string OutSerialNo { get; set; }

        [DataMember]
        public string ReceiverName { get; set; }

        [DataMember]
        public string Pname { get; set; }

        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string IMEI { get; set; }
    }
}
