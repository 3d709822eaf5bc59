using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     故障代码
	/// </summary>
	public class FaultCode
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
        ///     故障类型
        /// </summary>
        public virtual string FaultType { get; set; }
        /// <summary>
        ///     故障代码
        /// </summary>
        public virtual string HitchCode { get; set; }
        /// <summary>
        ///     故障描述
        /// </summary>
        public virtual string FaultNote { get; set; }
        /// <summary>
        ///     备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 停用标记
        /// </summary>
        public virtual bool IsDisable { get; set; }
        /// <summary>
        /// 更新人(维护人)
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public virtual string ProductType { get; set; }
        /// <summary>
        /// 产品子类型
        /// </summary>
        public virtual string ProductSubType { get; set; }
    }
}
