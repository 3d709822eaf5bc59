using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     快递目的地
	/// </summary>
	public class Freight
	{
		#region IDentity

		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }

		#endregion
        
		#region 核心字段

		/// <summary>
		///     目的网点(直接外键,直接链接到“网点类型”【BorderType子类】的网点类型上)
		/// </summary>
		public virtual Node Node { get; set; }
		/// <summary>
		///     货运简介
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     货运联系人
		/// </summary>
		public virtual string LinkMan { get; set; }
		/// <summary>
		///     货运单位电话
		/// </summary>
		public virtual string LinkTel { get; set; }
		/// <summary>
		///     Email
		/// </summary>
		public virtual string Email { get; set; }
		/// <summary>
		///     运送地址
		/// </summary>
		public virtual string Address { get; set; }
		/// <summary>
		///     停用标记
		/// </summary>
		public virtual bool IsDisable { get; set; }
		#endregion

		#region Generic

		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
		/// <summary>
		///     备注字段
		/// </summary>
		public virtual string Note { get; set; }
		#endregion

	}
}
