using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     保险卡种类型
	/// </summary>
	public class InsureCardType
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     名称
		/// </summary>
		public virtual string CardName { get; set; }
		/// <summary>
		///     保险期限
		/// </summary>
		public virtual int WarrantyDays { get; set; }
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
