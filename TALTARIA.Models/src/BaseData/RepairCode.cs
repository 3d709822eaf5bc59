using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     维修故障编码
	/// </summary>
	public class RepairCode
	{
		#region IDentity

		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
        /// <summary>
        ///     品牌
        /// </summary>
        public virtual Brand Brand { get; set; }
		/// <summary>
		///     故障属性
		/// </summary>
		public virtual RepairClass RepairClass { get; set; }
		/// <summary>
		///     故障属性简拼编码集
		/// </summary>
		public virtual string Code { get; set; }
        /// <summary>
        ///     名称
        /// </summary>
        public virtual string Names { get; set; }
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
        /// 是否一定要出料,判断质保
        /// </summary>
        public virtual bool RequestMaterial { get; set; }
        #endregion

    }
}
