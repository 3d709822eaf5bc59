using System;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     打印设备
	/// </summary>
	public class PrintDevice
	{
		#region IDentity

		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }

		#endregion

		#region 核心字段

		/// <summary>
		///     所属网点
		/// </summary>
		public virtual Node Node { get; set; }
		/// <summary>
		///     配发员工
		/// </summary>
		public virtual Employee Employee { get; set; }
		/// <summary>
		///     打印机编码
		/// </summary>
		public virtual string DeviceCode { get; set; }
		/// <summary>
		///     打印机标识
		/// </summary>
		public virtual string DeviceKey { get; set; }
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
		#endregion

	}
}
