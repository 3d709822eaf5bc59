using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     产品系列列表
	/// </summary>
	public class ProductFamily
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
        ///     系列名称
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
    }
}
