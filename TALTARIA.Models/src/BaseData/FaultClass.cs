using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     故障现象类型
	/// </summary>
	public class FaultClass
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     名称
		/// </summary>
		public virtual string FaultType { get; set; }
        /// <summary>
        /// 子类名称
        /// </summary>
        public virtual string FaultSubType { get; set; }
        /// <summary>
        /// 维修方法
        /// </summary>
        public virtual string Method { get; set; }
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
