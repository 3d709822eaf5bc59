/*
 * Data contract for a stock adjustment slip as shown in lists: organisation, supplier, adjustment
 * type, serial number, progress, responsible person, creator, approver, lock flag and note.
 * Required attributes carry Chinese error messages for validation, and Display supplies labels.
 * For the value-type members (NodeID, FillTime, ApproveTime, IsLock) the Required check is met by
 * their defaults, for example NodeID 0 or IsLock false. So only the string members can actually
 * fail it, when null or blank.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存调整单临时表
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockAdjustViewInfo
    {

        /// <summary>
        /// 主键   
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        /// <summary>
        /// Supplier key shown with a label but with no Required rule, so an adjustment may leave it
        /// at 0.
        /// </summary>
        [DataMember]
        [Display(Name = "供货方Id")]
        public int SupplierID { get; set; }

        /// <summary>
        /// Supplier name paired with SupplierID. It is not validated, and nothing here keeps the
        /// two in step.
        /// </summary>
        [DataMember]
        [Display(Name = "供货方")]
        public string SupplierNames { get; set; }

        /// <summary>
        /// Organisation name sent beside NodeID. It has neither a Required rule nor a label, so
        /// validation never checks it and it may be null.
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }


        /// <summary>
        /// 调整类别
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "调整类别不能为空")]
        [Display(Name = "调整类别")]
        public string AdjustType { get; set; }



        /// <summary>
        /// 单号   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "调整单号不能为空")]
        [Display(Name = "调整单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// 进度   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "进度不能为空")]
        [Display(Name = "进度")]
        public string Progress { get; set; }

        /// <summary>
        /// 责任人   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "责任人不能为空")]
        [Display(Name = "责任人")]
        public string Handler { get; set; }

        /// <summary>
        /// 制单人   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单人不能为空")]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空")]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "审批人不能为空")]
        [Display(Name = "审批人")]
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "审批时间不能为空")]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 是否锁定   
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "是否锁定不能为空")]
        [Display(Name = "是否锁定")]
        public Boolean IsLock { get; set; }

        /// <summary>
        /// 备注   
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }




    }
}
