/*
 * Assembles the body of a GSX repair update: lists of notes, loaner parts, attachments and parts,
 * plus the repair ID, technician ID and two timestamps. The timestamps are strings, so their
 * format is exactly what the caller writes; nothing here converts them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairUpdateRequestInfo
    {
        [DataMember]
        public IList<GSXRestAPI_BaseNote> notes { get; set; }

        [DataMember]
        public IList<GSXRestAPI_RepairUpdateLoanerPart> loaners { get; set; }

        [DataMember]
        public IList<GSXRestAPI_UpdateRepairAttachment> attachments { get; set; }

        [DataMember]
        public string repairStatus { get; set; }

        /// <summary>
        /// Each part carries its own sequenceNumber, which the caller must set since this class
        /// assigns none.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_RepairUpdatePart> parts { get; set; }


        [DataMember]
        public string repairId { get; set; }

        [DataMember]
        public string serviceRenderedDateTime { get; set; }

        [DataMember]
        public string onsiteArrivalDateTime { get; set; }

        [DataMember]
        public string techId { get; set; }
    }
}
