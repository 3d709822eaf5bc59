/*
 * Query criteria for shelving records, added on top of the FindRequest base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SalesIMEIShelvesFindRequest : FindRequest
    {
        [DataMember]
        public String SerialNo { get; set; }

        /// <summary>
        /// Both flags default to false when the caller leaves them unset.
        /// </summary>
        [DataMember]
        public Boolean IsTodayFill { get; set; }

        [DataMember]
        public Boolean IsTodayApprove { get; set; }

        [DataMember]
        public IList<String> Progresses { get; set; }

    }
}
