/*
 * Header of an apply record: the requesting node and depot, the approving node and depot, the
 * serial number, the progress state, who filled it in and approved it and when, and a note. Each
 * node or depot ID is paired with a separate names string, and every property is a data member.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplyInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Required(ErrorMessage = "机构不能为空")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批方机构名称不能为空")]
        [Display(Name = "审批方机构名称")]
        public int ApproveNodeID { get; set; }

        [DataMember]
        public string ApproveNodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "申请方仓库名称不能为空")]
        [Display(Name = "申请方仓库名称")]
        public int ApplyDepotID { get; set; }

        [DataMember]
        public string ApplyDepotNames { get; set; }

        /// <summary>
        /// Unlike ApplyDepotID, this property has no Required or Display attribute. Its camel-case
        /// name is also its data-contract member name, so renaming it changes the serialized form.
        /// </summary>
        [DataMember]
        public int approveDepotID { get; set; }

        [DataMember]
        public string approveDepotNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "申请单号不能为空")]
        [Display(Name = "申请单号")]
        public string SerialNo { get; set; }

        [DataMember]
        [Required(ErrorMessage = "进度不能为空")]
        [Display(Name = "进度")]
        public string CurrentStateProgress { get; set; }

        [DataMember]
        [Required(ErrorMessage = "制单人不能为空")]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// FillTime and ApproveTime are non-nullable DateTime, so Required never rejects them, and
        /// an unset value serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空")]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批人不能为空")]
        [Display(Name = "审批人")]
        public string Approver { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批时间不能为空")]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
