using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{

    /// <summary>
    /// 缴销传输类类
    /// </summary>
    [Serializable]
    [DataContract]
    public class AcceptCancellationInfo
    {
        /// <summary>
        /// 缴销表序列号
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 缴销单号
        /// </summary>
        [DataMember]
        [Display(Name = "缴销单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// 缴销机构ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "缴销机构不能为空")]
        [Display(Name = "缴销机构")]
        public int NodeID { get; set; }

        /// <summary>
        /// 缴销机构
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string CurrentStateProgress { get; set; }

        /// <summary>
        /// 制单人（操作员）
        /// </summary>
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        [DataMember]
        [Display(Name = "审批人")]
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 缴销备注
        /// </summary>
        [DataMember]
        [Display(Name = "缴销备注")]
        public String Remark { get; set; }
    }
}
