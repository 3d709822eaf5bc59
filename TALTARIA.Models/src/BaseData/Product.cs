using System;
using TALTARIA.Models.Stocks;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     产品
	/// </summary>
	public class Product
	{
		#region IDentity
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }

		#endregion

		#region 核心字段

		/// <summary>
		///     类型
		/// </summary>
		public virtual string Type { get; set; }
        /// <summary>
        ///     子类型
        /// </summary>
        public virtual string SubType { get; set; }
		/// <summary>
		///     品牌
		/// </summary>
		public virtual string Brand { get; set; }
		/// <summary>
		///     K9系列
		/// </summary>
		public virtual string Family { get; set; }
		/// <summary>
		///     机型名称
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     机型编码
		/// </summary>
		public virtual string Code { get; set; }
		/// <summary>
		///     颜色
		/// </summary>
		public virtual string Color { get; set; }
		/// <summary>
		///     计量单位
		/// </summary>
		public virtual string Measure { get; set; }
		/// <summary>
		///     金蝶辅助账编码
		/// </summary>
		public virtual string K3Code { get; set; }
		/// <summary>
		///     启用外币系列
		/// </summary>
		public virtual bool EnableCurrency { get; set; }
		/// <summary>
		///     外币系列
		/// </summary>
		public virtual string CurrencyFamily { get; set; }
		/// <summary>
		/// 参考价
		/// </summary>
		public virtual decimal Price1 { get; set; }
		/// <summary>
		/// 维修价
		/// </summary>
		public virtual decimal Price2 { get; set; }
		/// <summary>
		/// 进货价
		/// </summary>
		public virtual decimal Price3 { get; set; }
		/// <summary>
		///     停用
		/// </summary>
		public virtual bool IsDisable { get; set; }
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
		///     备注字段
		///     <remarks>eg：机型外文名称/外文颜色</remarks>
		/// </summary>
		public virtual string Remark { get; set; }
		#endregion

        /// <summary>
        /// 上级系列
        /// </summary>
        public virtual string UpperFamily { get; set; }
        /// <summary>
        /// 是否数学件
        /// </summary>
        public virtual bool IsMath { get; set; }
        /// <summary>
        /// EEE编码
        /// </summary>
        public virtual string EEECode { get; set; }
    }
}
