/*
 * One product line of an apply, followed through transfer: node names, product details, the apply
 * serial number, the applied, approved and already-transferred amounts, money, a forced-completion
 * flag and timestamps. Every property is a [DataMember], so all of them cross the service
 * boundary.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplyRemoveTrackerInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Only the requesting node is kept as a key. The approving node appears only as
        /// ApproveNodeNames text.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        public string ApproveNodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "产品不能为空")]
        [Display(Name = "产品")]
        public int ProductID { get; set; }

        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProductType { get; set; }

        [DataMember]
        public string ProductSubType { get; set; }

        [DataMember]
        public string ProductBrand { get; set; }

        [DataMember]
        public string ProductFamily { get; set; }

        [DataMember]
        public string ProductMeasure { get; set; }

        [DataMember]
        public string ProductColor { get; set; }

        [DataMember]
        [Required(ErrorMessage = "申请单号不能为空")]
        [Display(Name = "申请单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// ApplyAmount, ApproveAmount and RemoveAmount are ints, so their Required checks always
        /// pass. The class doesn't relate them to each other, so RemoveAmount is not checked
        /// against ApproveAmount here.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "申请数量不能为空")]
        [Display(Name = "申请数量")]
        public int ApplyAmount { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批数量不能为空")]
        [Display(Name = "审批数量")]
        public int ApproveAmount { get; set; }


        [DataMember]
        [Required(ErrorMessage = "已调拨数量不能为空")]
        [Display(Name = "已调拨数量")]
        public int RemoveAmount { get; set; }

        [DataMember]
        [Required(ErrorMessage = "已调拨数量不能为空")]
        [Display(Name = "金额")]
        public decimal Money { get; set; }

        /// <summary>
        /// Finish is a non-nullable bool, so Required accepts false, and an unset value reads as
        /// not force-completed.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "强制完成不能为空")]
        [Display(Name = "强制完成")]
        public bool Finish { get; set; }

        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空")]
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }

        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空")]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        [DataMember]
        public string ApproveDepotNames { get; set; }

        [DataMember]
        public int AllowNum { get; set; }
    }
}
