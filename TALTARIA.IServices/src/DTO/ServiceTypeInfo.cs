using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
	/// <summary>
	/// 服务类型信息
	/// </summary>
	[Serializable]
	[DataContract]
	public class ServiceTypeInfo
	{
		/// <summary>
		///  编号
		/// </summary>
		[DataMember]
		public Int32 ID { get; set; }

		/// <summary>
		///  特服名称
		/// </summary>
		[DataMember]
		[Required(ErrorMessage = "特服名称不能为空")]
		[Display(Name ="特服名称")]
		public String Names { get; set; }

		/// <summary>
		///  是否禁用
		/// </summary>
		[DataMember]
		[Required(ErrorMessage = "是否禁用不能为空")]
		[Display(Name ="是否禁用")]
		public Boolean IsDisable { get; set; }

		/// <summary>
		///  修改人
		/// </summary>
		[DataMember]
		[Display(Name="修改人")]
		public String UpdateUser { get; set; }

		/// <summary>
		///  修改时间
		/// </summary>
		[DataMember]
		[Display(Name="修改时间")]
		public DateTime UpdateTime { get; set; }

		/// <summary>
		///  备注
		/// </summary>
		[DataMember]
		[Display(Name = "备注")]
		public String Note { get; set; }

	}
}
