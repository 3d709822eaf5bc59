/*
 * Carries the header of one purchase order: its node and receiving depot keys with their names,
 * serial number, current progress, the people who handled, filled in and approved it, their times,
 * the purchase type, the factory order number, and the total amount. DataAnnotations validation
 * rejects null, empty or whitespace-only values only for the required strings. Required on the
 * int, DateTime and decimal properties is always met.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class PurchaseOrderInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// NodeID and DepotID are non-nullable ints, so 0 passes their Required checks.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "收货仓库不能为空")]
        [Display(Name = "收货仓库")]
        public int DepotID { get; set; }

        [DataMember]
        public string DepotNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "采购订单号不能为空")]
        [Display(Name = "采购订单号")]
        public string SerialNo { get; set; }

        [DataMember]
        [Required(ErrorMessage = "进度不能为空")]
        [Display(Name = "进度")]
        public string CurrentStateProgress { get; set; }

        [DataMember]
        [Required(ErrorMessage = "经手人不能为空")]
        [Display(Name = "经手人")]
        public string Handler { get; set; }

        [DataMember]
        [Required(ErrorMessage = "制单人不能为空")]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// FillTime and ApproveTime are non-nullable, so Required never fails; an unset time is
        /// DateTime.MinValue, which is also the value an order that has not been approved would
        /// carry.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空")]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// The property name PurcharseType is the serialized member name, so renaming it changes
        /// the contract callers see.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "采购类别不能为空")]
        [Display(Name = "采购类别")]
        public string PurcharseType { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批人不能为空")]
        [Display(Name = "审批人")]
        public string Approver { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批时间不能为空")]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }

        [DataMember]
        [Required(ErrorMessage = "厂家订单号不能为空")]
        [Display(Name = "厂家订单号")]
        public string FactoryOrder { get; set; }

        /// <summary>
        /// SumMoney is stored as given. Nothing here adds up the Money of the order's lines, and 0
        /// passes Required.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "总金额不能为空")]
        [Display(Name = "总金额")]
        public decimal SumMoney { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
