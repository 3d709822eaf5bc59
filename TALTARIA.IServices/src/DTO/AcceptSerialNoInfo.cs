/*
 * Flattens one work order and its linked accept, produce, assign, scrap and cancellation records
 * into a single serializable row. Each linked record adds an ID and a serial number, and the scrap
 * and cancellation records also add an approver, a time and a remark. DataMember on every property
 * puts each one in the data contract, and the Display names supply the UI labels. Nothing here
 * computes or validates anything, so the values are whatever the code filling the row assigns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AcceptSerialNoInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { set; get; }

        [DataMember]
        [Display(Name = "机构")]
        public int NodeID { set; get; }

        /// <summary>
        /// NodeNames has no Display label, unlike NodeID next to it.
        /// </summary>
        [DataMember]
        public string NodeNames { set; get; }

        [DataMember]
        [Display(Name = "单号")]
        public string PressNo { set; get; }

        [DataMember]
        [Display(Name = "状态")]
        public string Progress { set; get;}

        [DataMember]
        [Display(Name = "受理单ID")]
        public int AcceptID { set; get; }

        [DataMember]
        [Display(Name = "受理单号")]
        public string AcceptSerialNo { set; get; }

        [DataMember]
        [Display(Name = "受理单进度")]
        public string AcceptCurrentStateProgress { set; get; }

        [DataMember]
        [Display(Name = "受理单责任人")]
        public string AcceptHolder { set; get; }

        [DataMember]
        [Display(Name = "工单所属人ID")]
        public int EmployeeID { set; get; }

        [DataMember]
        [Display(Name = "工单所属人")]
        public string EmployeeDisplayName { set; get; }
        [DataMember]
        [Display(Name = "生产单ID")]
        public int WorkSerialNoProduceID { set; get; }

        [DataMember]
        [Display(Name = "生产单号")]
        public string WorkSerialNoProduceSerialNo { set; get; }

        [DataMember]
        [Display(Name = "分派单ID")]
        public int WorkSerialNoAssignID { set; get; }

        [DataMember]
        [Display(Name = "分派单号")]
        public string WorkSerialNoAssignSerialNo { set; get; }

        [DataMember]
        [Display(Name = "报废单ID")]
        public int AcceptScrapID { set; get; }

        [DataMember]
        [Display(Name = "报废单号")]
        public string AcceptScrapSerialNo { set; get; }

        [DataMember]
        [Display(Name = "报废人")]
        public string AcceptScrapApprover { set; get; }

        /// <summary>
        /// This is a non-nullable DateTime, so it holds DateTime.MinValue whenever nothing is
        /// assigned; a check for a missing scrap time must compare with MinValue, not test for
        /// null.
        /// </summary>
        [DataMember]
        [Display(Name = "报废时间")]
        public DateTime AcceptScrapApproveTime { set; get; }

        [DataMember]
        [Display(Name = "报废备注")]
        public string AcceptScrapRemark { set; get; }


        [DataMember]
        [Display(Name = "缴销单ID")]
        public int AcceptCancellationID { set; get; }

        [DataMember]
        [Display(Name = "缴销单号")]
        public string AcceptCancellationSerialNo { set; get; }

        [DataMember]
        [Display(Name = "缴销人")]
        public string AcceptCancellationApprover { set; get; }

        /// <summary>
        /// This also defaults to DateTime.MinValue when unset, like the scrap time above.
        /// </summary>
        [DataMember]
        [Display(Name = "缴销时间")]
        public DateTime AcceptCancellationApproveTime { set; get; }

        [DataMember]
        [Display(Name = "缴销备注")]
        public string AcceptCancellationRemark { set; get; }

        /// <summary>
        /// This defaults to false on a new instance and is set apart from the cancellation ID and
        /// time, so nothing in this class keeps the three consistent.
        /// </summary>
        [DataMember]
        [Display(Name = "是否缴销")]
        public bool BeHandIn { set; get; }

        [DataMember]
        [Display(Name = "缴销类型")]
        public string CancellationType { set; get; }
    }
}
