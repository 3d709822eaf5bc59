using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
	/// <summary>
    /// 出入库类型表信息
    /// </summary>
	[Serializable]
	[DataContract]
	public class StockTypeInfo
	{
		/// <summary>
        /// ID
        /// </summary>
		[DataMember]
		public Int32 ID { get; set; }

		/// <summary>
        /// 单据名称
        /// </summary>
		[DataMember]
		[Required(ErrorMessage = "单据名称不能为空")]
		[Display(Name="单据名称")]
		public String Names { get; set; }

		/// <summary>
        /// 出入状态
        /// </summary>
		[DataMember]
		[Required(ErrorMessage= "出入状态不能为空")]
		[Display(Name="出入状态")]
		public String State { get; set; }

		/// <summary>
        /// 出入库类型
        /// </summary>
		[DataMember]
		[Required(ErrorMessage="出入库类型不能为空")]
		[Display(Name="出入库类型")]
		public String TypeName { get; set; }

		/// <summary>
        /// 关联类型
        /// </summary>
		[DataMember]
		[Display(Name="关联类型")]
		public String LinkType { get; set; }

		/// <summary>
        /// 是否记账
        /// </summary>
		[DataMember]
		[Display(Name="是否记账")]
		public Boolean IsKeepAccounts { get; set; }

		/// <summary>
        /// 记账对象
        /// </summary>
		[DataMember]
		[Display(Name="记账对象")]
		public String KeepAccountsObject { get; set; }

		/// <summary>
        /// 是否闭环
        /// </summary>
		[DataMember]
		[Display(Name="是否闭环")]
		public Boolean IsClose { get; set; }

		/// <summary>
        /// 是否系统自动
        /// </summary>
		[DataMember]
		[Display(Name="是否系统自动")]
		public Boolean IsAutomatic { get; set; }

		/// <summary>
        /// 供货方类型
        /// </summary>
		[DataMember]
		[Display(Name="供货方类型")]
		public String SupplierType { get; set; }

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
