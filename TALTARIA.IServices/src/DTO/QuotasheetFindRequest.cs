/*
 * Search criteria for quota sheets, adding filter fields for sheet ID, month, admin, dealer,
 * state, serial number and login nodes to what FindRequest carries.
 */
using System;
using TALTARIA.IServices.DTO;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class QuotasheetFindRequest : FindRequest
    {
         [DataMember]
        public string LoginNodeNames { get; set; }

        [DataMember]
        public string QuotasheetID { get; set; }

        [DataMember]
        public string QuotaMonth { get; set; }

        /// <summary>
        /// AdminID, DealerID and DataPart are ints, so an unset filter arrives as 0 rather than as
        /// absent. The code that reads this request decides what 0 means.
        /// </summary>
        [DataMember]
        public int AdminID { get; set; }

        [DataMember]
        public string AdminName { get; set; }

        [DataMember]
        public int DealerID { get; set; }

        [DataMember]
        public string DealerName { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public int DataPart { get; set; }

        [DataMember]
        public string SerialNo { get; set; }
       
    }
}
