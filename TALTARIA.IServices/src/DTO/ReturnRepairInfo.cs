/*
 * Sets a repair period per brand: BrandID keys the brand, BrandNames carries its name, and
 * RepairTime holds the period. UpdateUser, UpdateTime and Note record the last change. Only ints
 * carry Required here, so validation always passes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class ReturnRepairInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Required(ErrorMessage = "品牌不能为空.")]
        [Display(Name = "品牌ID")]
        public int BrandID { get; set; }

        [DataMember]
        [Display(Name = "品牌名称")]
        public string BrandNames { get; set; }

        /// <summary>
        /// This class does not state the unit of RepairTime. It has no range check, so 0 or a
        /// negative value passes Required.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "返修期限不能为空.")]
        [Display(Name = "返修期限")]
        public int RepairTime { get; set; }

        [DataMember]
        [Display(Name = "修改人")]
        public string UpdateUser { get; set; }

        /// <summary>
        /// Reads DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
