using System;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairProductSerializerInfo - object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairProductSerializerInfo
    {
        /// <summary>
        /// Property 1, purchaseDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string purchaseDate { get; set; }

        /// <summary>
        /// Property 2, productCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string productCode { get; set; }

        /// <summary>
        /// Property 3, languageCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string languageCode { get; set; }

        /// <summary>
        /// Property 4, device_id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_id { get; set; }

        /// <summary>
        /// All four strings stay null until set. purchaseDate is passed as text, so its format is
        /// not checked here.
        /// </summary>
        public GSXRestAPI_RepairProductSerializerInfo()
        {
            // The empty body means every field must be assigned by the caller before the object is
            // sent.
            ;
        }
    }
}
