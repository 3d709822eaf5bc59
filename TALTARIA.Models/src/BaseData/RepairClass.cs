using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     维修故障类型
	/// </summary>
	public class RepairClass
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
        ///     名称
        /// </summary>
        public virtual string Names { get; set; }
        /// <summary>
        ///     工时费
        /// </summary>
        public virtual decimal WorkFee { get; set; }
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
