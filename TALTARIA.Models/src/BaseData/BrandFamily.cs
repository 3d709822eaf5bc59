using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     品牌列表映射
	/// </summary>
	public class BrandFamily
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     品牌名称列表
		/// </summary>
		public virtual string BrandNames { get; set; }
		/// <summary>
		///     K9系列名称
		/// </summary>
		public virtual string FamilyNames { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public virtual bool IsAccept { get; set; }
    }
}
