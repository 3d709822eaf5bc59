/*
 * Records the header of a KBB test bill. It holds the sending and accepting nodes, the serial and
 * G numbers, the current progress, appeal, return-shipping and GSX deduction details, the test
 * outcome, and six file slots. Each stage time, such as AppealTime or TestTime, is a non-nullable
 * DateTime, so a stage that was never reached carries DateTime.MinValue unless the sender sets
 * another value.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class KBBTestBillInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// NodeID and NodeNames are set independently, so a changed ID does not update the name;
        /// the same holds for AcceptNodeID and AcceptNodeNames.
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        public int AcceptNodeID { get; set; }

        [DataMember]
        public string AcceptNodeNames { get; set; }

        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string CurrentStateProgress { get; set; }

        [DataMember]
        public string GNumber { get; set; }

        [DataMember]
        public bool BeAppeal { get; set; }

        [DataMember]
        public string AppealReason { get; set; }

        [DataMember]
        public DateTime AppealTime { get; set; }

        [DataMember]
        public bool BeReturnShipping { get; set; }

        [DataMember]
        public string ReturnShippingNum { get; set; }

        [DataMember]
        public DateTime ReturnShippingTime { get; set; }

        [DataMember]
        public bool BeGSXDeduction { get; set; }

        /// <summary>
        /// GSXDeductionTotal is decimal so amounts stay exact; nothing in the class links it to
        /// BeGSXDeduction.
        /// </summary>
        [DataMember]
        public decimal GSXDeductionTotal { get; set; }

        [DataMember]
        public DateTime FillGSXTime { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string Filler { get; set; }

        [DataMember]
        public DateTime FilleTime { get; set; }

        [DataMember]
        public string TestOperator { get; set; }

        [DataMember]
        public DateTime TestTime { get; set; }

        [DataMember]
        public bool TestResult { get; set; }

        [DataMember]
        public bool AppealResult { get; set; }

        [DataMember]
        public string AppealReply { get; set; }

        [DataMember]
        public string AppealOperator { get; set; }

        [DataMember]
        public DateTime AppealReplyTime { get; set; }

        /// <summary>
        /// File1 to File6 are six fixed slots, so a seventh file cannot be stored in this contract
        /// without adding a member.
        /// </summary>
        [DataMember]
        public string File1 { get; set; }

        [DataMember]
        public string File2 { get; set; }

        [DataMember]
        public string File3 { get; set; }

        [DataMember]
        public string File4 { get; set; }

        [DataMember]
        public string File5 { get; set; }

        [DataMember]
        public string File6 { get; set; }

    }


}
