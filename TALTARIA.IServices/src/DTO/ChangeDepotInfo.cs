/*
 * Describes one depot transfer order: node, transfer type, source and target depot, order number,
 * progress, filler and approval data. It uses DataAnnotations attributes for validation messages
 * and display labels. Required and Display take effect only when a validator or UI reads them, and
 * the class itself enforces nothing.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ChangeDepotInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// NodeID is a non-nullable int, so Required never sees it as missing. An unset value is 0
        /// and still passes, and OutDepotID, InDepotID and FillTime behave the same way.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "转仓机构不能为空")]
        [Display(Name = "转仓机构")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "转仓类别不能为空")]
        [Display(Name = "转仓类别")]
        public string ChangeDepotType { get; set; }

        [DataMember]
        [Required(ErrorMessage = "转出仓库不能为空")]
        [Display(Name = "转出仓库")]
        public int OutDepotID { get; set; }

        [DataMember]
        public string OutDepotNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "转入仓库不能为空")]
        [Display(Name = "转入仓库")]
        public int InDepotID { get; set; }

        [DataMember]
        public string InDepotNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "转仓单号不能为空")]
        [Display(Name = "转仓单号")]
        public string SerialNo { get; set; }

        [DataMember]
        [Required(ErrorMessage = "进度不能为空")]
        [Display(Name = "进度")]
        public string CurrentStateProgress { get; set; }

        [DataMember]
        [Required(ErrorMessage = "制单人不能为空")]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空")]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// Approver and ApproveTime have no Required attribute, so an order that is not yet
        /// approved validates with null and DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Display(Name = "审批人")]
        public string Approver { get; set; }

        [DataMember]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }

        [DataMember]
        [Display(Name = "是否锁定")]
        public bool IsLock { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
