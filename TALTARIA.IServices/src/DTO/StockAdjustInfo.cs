using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存调整表信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockAdjustInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name="机构名称")]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// 供货方ID
        /// </summary>
        [DataMember]
        [Display(Name="供货方Id")]
        public Int32 SupplierID { get; set; }

        /// <summary>
        /// 供货方
        /// </summary>
        [DataMember]
        [Display(Name="供货方")]
        public String SupplierNames { get; set; }

        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        public String NodeNames { get; set; }


        /// <summary>
        /// 调整类别
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "调整类别不能为空")]
        [Display(Name="调整类别")]
        public String AdjustType { get; set; }


        /// <summary>
        /// 调整单号
        /// </summary>
        [DataMember]
        [Required(ErrorMessage= "调整单号不能为空")]
        [Display(Name="调整单号")]
        public String SerialNo { get; set; }

        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="进度不能为空")]
        [Display(Name="进度")]
        public String CurrentStateProgress { get; set; }

        /// <summary>
        /// 责任人
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "责任人不能为空")]
        [Display(Name="责任人")]
        public String Handler { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单人不能为空")]
        [Display(Name="制单人")]
        public String Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "制单时间不能为空")]
        [Display(Name="制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        [DataMember]
        [Required(ErrorMessage= "审批人不能为空")]
        [Display(Name="审批人")]
        public String Approver { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "审批时间不能为空")]
        [Display(Name="审批时间")]
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="是否锁定不能为空")]
        [Display(Name="是否锁定")]
        public Boolean IsLock { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name="备注")]
        public String Note { get; set; }

    }
}
