/*
 * Data contract for handing out a range of serial numbers: the issuing node, its own number and
 * progress, who assigned it and when, the assignment type, the target node and person, and the
 * start and end numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public   class WorkSerialNoAssignInfo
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
        [Display(Name = "分派人")]
        public string Filler { set; get; }
        [DataMember]
        [Display(Name = "分派时间")]
        public DateTime FillTime { set; get; }
        [DataMember]
        [Display(Name = "分派类型")]
        public string AssignType { set; get; }
        /// <summary>
        /// AssignNodeID and AssignNodeNames share the same display label, and the class does not
        /// keep the ID and the name in step.
        /// </summary>
        [DataMember]
        [Display(Name = "目标机构")]
        public int AssignNodeID { set; get; }
        [DataMember]
        [Display(Name = "目标机构")]
        public string AssignNodeNames { set; get; }
        [DataMember]
        [Display(Name = "目标人")]
        public string AssignEmployee { set; get; }
        /// <summary>
        /// Both ends of the range are strings, so nothing here checks that they are numeric or that
        /// the start comes before the end.
        /// </summary>
        [DataMember]
        [Display(Name = "起始号")]
        public string StartSerialNo { set; get; }
        [DataMember]
        [Display(Name = "截止号")]
        public string EndSerialNo { set; get; }
        [DataMember]
        [Display(Name = "备注")]
        public string Note { set; get; }
       
    }
}
