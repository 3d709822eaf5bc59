using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     返修设定
	/// </summary>
	public class ReturnRepair
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     品牌
		/// </summary>
		public virtual Brand Brand { get; set; }
		/// <summary>
		///     返修次数
		/// </summary>
		public virtual int RepairTime { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
		/// <summary>
		///     说明
		/// </summary>
		public virtual string Note { get; set; }
    }
}
