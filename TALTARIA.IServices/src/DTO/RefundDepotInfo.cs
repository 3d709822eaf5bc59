/*
 * Links a node to two depots, one for good material and one for scrap, plus a warranty flag. Each
 * ID is carried with its name. All the Required checks are on ints or a bool, so validation never
 * rejects this record.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class RefundDepotInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空.")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// GoodDepotID and BadDepotID are separate ints. Nothing here stops them from being equal
        /// or 0.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "好料仓库不能为空.")]
        [Display(Name = "好料仓库")]
        public int GoodDepotID { get; set; }

        [DataMember]
        public string GoodDepotNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "废料仓库不能为空.")]
        [Display(Name = "废料仓库")]
        public int BadDepotID { get; set; }

        [DataMember]
        public string BadDepotNames { get; set; }

        /// <summary>
        /// A bool, so an unset value reads as false and still passes Required.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "是否保修不能为空.")]
        [Display(Name = "是否保修")]
        public bool IsKeepRepair { get; set; }
    }
}
