/*
 * Search request for other-repair KPI rows, filtered by node names and a start and end date passed
 * as strings. The lowercase property names become the member names on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIRepairOtherRequest:FindRequest
    {
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string startDate { get; set; }
        [DataMember]
        public string endDate { get; set; }
    }
}
