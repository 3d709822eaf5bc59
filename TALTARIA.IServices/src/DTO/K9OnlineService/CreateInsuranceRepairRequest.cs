/*
 * Request to open an insurance repair for a repair order, carrying the session ID, company,
 * product, customer, address, fault description, IMEI and TXCode.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class CreateInsuranceRepairRequest
    {
        /// <summary>
        /// UserSessionID matches the field of the same name that AuthenticateResponse returns.
        /// </summary>
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string RepairOrderID { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string ProductBrand { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string CustomerMobileNo { get; set; }
        [DataMember]
        public string ReceiverAddress { get; set; }
        [DataMember]
        public string FaultDescription { get; set; }
        /// <summary>
        /// FillTime is a string rather than a DateTime, so its format is whatever the sender
        /// writes, and nothing here parses it.
        /// </summary>
        [DataMember]
        public string FillTime { get; set; }
        [DataMember]
        public string Note { get; set; }
        [DataMember]
        public string Imei { get; set; }
        [DataMember]
        public string TXCode { get; set; }
    }
}
