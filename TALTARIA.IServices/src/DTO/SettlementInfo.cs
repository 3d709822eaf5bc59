using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 结算单位信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 结算单位
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "结算单位不能为空")]
        [Display(Name="结算单位")]
        public String Names { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="代码不能为空")]
        [Display(Name="代码")]
        public String Code { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Display(Name="修改人")]
        public String UpdateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Display(Name="修改时间")]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name="备注")]
        public String Note { get; set; }

    }
}
