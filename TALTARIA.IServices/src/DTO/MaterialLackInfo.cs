/*
 * Describes one material-shortage record for a node and product, with its quantity, linked
 * document number, filler and close state. The Required and Display attributes drive
 * data-annotation validation and labels. The ErrorMessage text is what a failed check reports.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class MaterialLackInfo
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// NodeID is a non-nullable int, so RequiredAttribute always finds a value; an unset 0
        /// passes the check. The same holds for ProductID and Amount.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空.")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// MaterialType is a string, so Required rejects null, empty and, by default,
        /// whitespace-only values. LinkSerialNo and Filler behave the same way.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "缺料类型不能为空.")]
        [Display(Name = "缺料类型")]
        public string MaterialType { get; set; }
        [DataMember]
        [Required(ErrorMessage = "产品名称不能为空.")]
        [Display(Name = "产品名称")]
        public int ProductID { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductBrand { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string ProductSubType { get; set; }
        /// <summary>
        /// Only Required applies here, with no range check, so 0 or a negative Amount passes
        /// validation.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "缺料数量不能为空.")]
        [Display(Name = "缺料数量")]
        public int Amount { get; set; }
        [DataMember]
        [Required(ErrorMessage = "关联单号不能为空.")]
        [Display(Name = "关联单号")]
        public string LinkSerialNo { get; set; }
        [DataMember]
        public string AcceptPressNo { get; set; }
        [DataMember]
        [Required(ErrorMessage = "制单人不能为空.")]
        [Display(Name = "制单人")]
        public string Filler { get; set; }
        /// <summary>
        /// A DateTime always has a value, so an unset FillTime of DateTime.MinValue passes
        /// Required.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空.")]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }
        /// <summary>
        /// The close members have no Required checks, so an open record can leave them empty.
        /// CloseTime then reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Display(Name = "是否关闭")]
        public bool IsClose { get; set; }
        [DataMember]
        [Display(Name = "关闭原因")]
        public string CloseReason { get; set; }
        [DataMember]
        [Display(Name = "关闭人")]
        public string CloseUser { get; set; }
        [DataMember]
        [Display(Name = "关闭时间")]
        public DateTime CloseTime { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
