using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     网点类型
	/// </summary>
	public class NodeType
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     类型
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
		/// <summary>
		///     卖场维度
		/// </summary>
		public virtual string Note { get; set; }
    }
}
