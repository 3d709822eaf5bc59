using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     AW+等级 VIP类型
	/// </summary>
	public class VIPType
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     类型
		/// </summary>
		public virtual string Type { get; set; }
		/// <summary>
		///     备注
		/// </summary>
		public virtual string Remark { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
    }
}
