/*
 * Names one part by number, quantity and device id; the consignment submit, shipment, validate and
 * acknowledge contracts list it.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_Parts
    {
        #region Properties

        [DataMember]
        public string number { get; set; }

        [DataMember]
        public int quantity { get; set; }

        [DataMember]
        public string device_id { get; set; }

        #endregion
    }
}
