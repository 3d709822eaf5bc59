using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     服务类型
	/// </summary>
	public class ServiceType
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
        /// 停用标记
        /// </summary>
        public virtual bool IsDisable { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
		/// <summary>
		///     服务内容描述
		/// </summary>
		public virtual string Note { get; set; }
    }
}
