/*
 * Carries one depot record across the service boundary. DataContract serialization sends each
 * property marked DataMember, and the DataAnnotations attributes supply the validation messages
 * and display labels. NodeID ties the depot to a node, and NodeNames carries that node's name
 * beside the key. Properties without Required, such as K3DepotCode and Note, may arrive null and
 * still pass validation.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class DepotInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// NodeID is a non-nullable int, so Required can never fail here; an unset value arrives as
        /// 0 and still validates.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "仓库名称不能为空")]
        [Display(Name = "仓库名称")]
        public string Names { get; set; }

        /// <summary>
        /// Like the other bool flags in this class, IsFlotsamDepot always holds a value, so its
        /// Required check is always met and an unset flag is simply false.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "是否废料仓不能为空")]
        [Display(Name = "是否废料仓")]
        public bool IsFlotsamDepot { get; set; }

        [DataMember]
        [Required(ErrorMessage = "仓库代码不能为空")]
        [Display(Name = "仓库代码")]
        public string DepotCode { get; set; }

        [DataMember]
        [Display(Name = "K3仓库代码")]
        public string K3DepotCode { get; set; }

        [DataMember]
        [Required(ErrorMessage = "是否管理IMEI不能为空")]
        [Display(Name = "是否管理IMEI")]
        public bool IsAdmIMEI { get; set; }

        [DataMember]
        [Required(ErrorMessage = "是否禁入不能为空")]
        [Display(Name = "是否禁入")]
        public bool IsNotInStock { get; set; }

        [DataMember]
        [Required(ErrorMessage = "是否禁用不能为空")]
        [Display(Name = "是否禁用")]
        public bool IsDisable { get; set; }

        [DataMember]
        [Display(Name = "修改人")]
        public string UpdateUser { get; set; }

        /// <summary>
        /// A non-nullable DateTime: a record whose time was never set carries DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }

        [DataMember]
        [Display(Name = "是否系统仓")]
        public bool IsSystemDepot { get; set; }
    }
}
