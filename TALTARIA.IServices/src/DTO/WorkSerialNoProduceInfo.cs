/*
 * Data contract for producing a batch of work order serial numbers: the node, its own number and
 * progress, who submitted it and when, a prefix string, the start and end numbers, a note, and who
 * revoked it, why and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public  class WorkSerialNoProduceInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { set; get; }
        [DataMember]
        [Display(Name = "机构")]
        public int NodeID { set; get; }
        [DataMember]
        public string NodeNames { set; get; }

        [DataMember]
        [Display(Name = "单号")]
        public string SerialNo { set; get; }

        [DataMember]
        [Display(Name = "进度")]
        public string CurrentStateProgress { set; get; }

        [DataMember]
        [Display(Name = "提交人")]
        public string Filler { set; get; }

        [DataMember]
        [Display(Name = "提交时间")]
        public DateTime FillTime { set; get; }
        /// <summary>
        /// PreStr, StartSerialNo and EndSerialNo are separate strings; this class neither joins
        /// them nor checks the range.
        /// </summary>
        [DataMember]
        [Display(Name = "工单前缀串")]
        public string PreStr { set; get; }

        [DataMember]
        [Display(Name = "起始号")]
        public string StartSerialNo { set; get; }

        [DataMember]
        [Display(Name = "截止号")]
        public string EndSerialNo { set; get; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { set; get; }

        [DataMember]
        [Display(Name = "撤销人")]
        public string Terminater { set; get; }

        [DataMember]
        [Display(Name = "撤销原因")]
        public string TerminateReason { set; get; }

        /// <summary>
        /// TerminateTime is non-nullable, so it holds DateTime.MinValue unless a revocation time is
        /// set.
        /// </summary>
        [DataMember]
        [Display(Name = "撤销时间")]
        public DateTime TerminateTime { set; get; }
    }
}
