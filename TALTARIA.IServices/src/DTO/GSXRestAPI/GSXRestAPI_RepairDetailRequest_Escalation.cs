using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_Escalation, response from GSX (Repair APi)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_Escalation
    {
        /// <summary>
        /// Property 1, id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string id { get; set; }

        /// <summary>
        /// Property 2, type
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string type { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_Escalation()
        {
            // Both id and type stay null until set. A received escalation with a missing element
            // keeps null, because this constructor is not run on deserialization.
            ;
        }
    }
}
