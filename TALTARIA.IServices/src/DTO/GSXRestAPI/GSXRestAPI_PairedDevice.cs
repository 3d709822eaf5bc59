/*
 * Identifies one paired device by serial id and description;
 * GSXRestAPI_DiagnosticsResponse.context_pairedDevices lists it.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_PairedDevice
    {
        [DataMember]
        public string serialId { get; set; }

        [DataMember]
        public string descr { get; set; }
    }
}
