using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
	/// <summary>
	/// 结算单位：查询条件
	/// </summary>
	[Serializable]
	[DataContract]
	public class SettlementFindRequest : FindRequest
	{
		/// <summary>
		/// 查询文本内容
		/// </summary>
		[DataMember]
		public String SearchText { get; set; }
	}
}
