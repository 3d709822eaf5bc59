/*
 * Reports validation of one consigned stock part: number, quantity, status code and description,
 * and device identifiers as separate serial, IMEI, second IMEI and MEID strings;
 * GSXRestAPI_ConsignedStockAvailabilityPartnerResponseInfo lists it.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ValidateConsignedStockPartResponse
    {
        #region Properties

        [DataMember]
        public string number { get; set; }


        [DataMember]
        public string statusDescription { get; set; }

        /// <summary>
        /// Reads 0 when unset.
        /// </summary>
        [DataMember]
        public int quantity { get; set; }

        [DataMember]
        public string device_meid { get; set; }

        [DataMember]
        public string device_imei2 { get; set; }

        [DataMember]
        public string device_serial { get; set; }

        [DataMember]
        public string device_imei { get; set; }

        [DataMember]
        public string statusCode { get; set; }

        #endregion
    }
}
