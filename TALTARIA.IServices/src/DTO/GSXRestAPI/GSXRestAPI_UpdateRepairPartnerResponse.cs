using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Result of a repair update, carrying the repair id and an error message.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GSXRestAPI_UpdateRepairPartnerResponse
    {
        /// <summary>
        /// 	Approve or complete pending repair with this ID.
        /// </summary>
        [DataMember]
        public string repairId { get; set; }

        /// <summary>
        /// message in case of error of some parameters, Servoce status
        /// </summary>
        [DataMember]
        public string errorMsg { get; set; }
    }
}
