using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     检测状态
	/// </summary>
	public class DetectState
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
        ///     编码
        /// </summary>
        public virtual string Code { get; set; }
		/// <summary>
		///     名称
		/// </summary>
		public virtual string Names { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public virtual string Type { get; set; }
        /// <summary>
        /// 是否回收(0 否 1是)
        /// </summary>
        public virtual bool IsTakeBack { get; set; }
        /// <summary>
        ///     备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        ///     是否不可用
        /// </summary>
        public virtual bool IsDisable { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }

        #endregion

    }
}
