using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_Attachment - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_Attachment
    {
        /// <summary>
        /// Property 1, uploadUrl
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string uploadUrl { get; set; }

        /// <summary>
        /// Property 2, name
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string name { get; set; }

        /// <summary>
        /// Property 3, downloadUrl
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string downloadUrl { get; set; }

        /// <summary>
        /// Property 4, id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string id { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_Attachment()
        {
            // The body is empty, so all four strings stay null until set. Code that reads a
            // received attachment sees null for any element missing from the message, whatever
            // this constructor does.
            ;
        }
    }
}
