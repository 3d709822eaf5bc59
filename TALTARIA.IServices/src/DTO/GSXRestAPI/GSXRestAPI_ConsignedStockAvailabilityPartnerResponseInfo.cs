/*
 * Wraps a list of GSXRestAPI_ValidateConsignedStockPartResponse entries in the single DataMember
 * parts, which stays null until a caller or deserializer assigns it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignedStockAvailabilityPartnerResponseInfo
    {
        #region Properties

        [DataMember]
        public IList<GSXRestAPI_ValidateConsignedStockPartResponse> parts { get; set; }
        #endregion
    }
}
