using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     维修报价
	/// </summary>
	public class Quotation
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
        /// <summary>
        /// 品牌系列
        /// </summary>
        public virtual BrandFamily BrandFamily { get; set; }
        /// <summary>
        /// 故障类型
        /// </summary>
        public virtual FaultClass FaultClass { get; set; }
        /// <summary>
        /// 保内维修价
        /// </summary>
        public virtual decimal GFPrice { get; set; }
        /// <summary>
        /// 保外维修价
        /// </summary>
        public virtual decimal BWPrice { get; set; }
        /// <summary>
        /// 意外险维修价
        /// </summary>
        public virtual decimal ACPrice { get; set; }
        /// <summary>
        /// 折扣维修价
        /// </summary>
        public virtual decimal ZKPrice { get; set; }
        /// <summary>
        /// 更新人(维护人)
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
        /// <summary>
        /// 是否预约
        /// </summary>
        public virtual bool IsYuYue { get; set; }
    }
}
