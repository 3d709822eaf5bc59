using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_BaseRepairNote - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_BaseRepairNote
    {
        /// <summary>
        /// Property 1, type
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string type { get; set; }

        /// <summary>
        /// Property 2, content
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string content { get; set; }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_BaseRepairNote()
        {
            // type and content stay null until set. A note may arrive with either one missing.
            ;
        }
    }
}
