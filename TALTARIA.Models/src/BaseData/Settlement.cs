using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     结算方式
	/// </summary>
	public class Settlement
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     名称
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     编码
		/// </summary>
		public virtual string Code { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
		/// <summary>
		///     备注
		/// </summary>
		public virtual string Note { get; set; }
   
    }
}
