/*
 * Holds a warehouse address as flat fields (name, street, state name and code, country name)
 * together with a shipTo code.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class PartsReturnOtherInfo
    {
        /// <summary>
        /// wareHouseAddress_warehouseName also appears on BulkReturnRequestPartInfo under the same
        /// name.
        /// </summary>
        [DataMember]
        public string wareHouseAddress_warehouseName { get; set; }

        [DataMember]
        public string wareHouseAddress_street { get; set; }

        [DataMember]
        public string wareHouseAddress_stateName { get; set; }

        [DataMember]
        public string wareHouseAddress_stateCode { get; set; }

        [DataMember]
        public string wareHouseAddress_countryName { get; set; }

        [DataMember]
        public string shipTo { get; set; }
    }
}
