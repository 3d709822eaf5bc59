using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     供应商
	/// </summary>
	public class Supplier
	{
		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     结算方式
		/// </summary>
		public virtual Settlement Settlement { get; set; }
		/// <summary>
		///     名称
		/// </summary>
		public virtual string Names { get; set; }
        /// <summary>
        /// 供应商类型
        /// </summary>
        public virtual string SupplyType { get; set; }
		/// <summary>
		///     编号
		/// </summary>
		public virtual string Code { get; set; }
		/// <summary>
		///     所属区域
		/// </summary>
		public virtual string Area { get; set; }
        /// <summary>
		///     所属省份
		/// </summary>
		public virtual string Province { get; set; }
        /// <summary>
        ///     所属城市
        /// </summary>
        public virtual string City { get; set; }
        /// <summary>
        ///     负责人
        /// </summary>
        public virtual string BurdenMan { get; set; }
		/// <summary>
		///     联系人
		/// </summary>
		public virtual string LinkMan { get; set; }
		/// <summary>
		///     联系电话
		/// </summary>
		public virtual string LinkTel { get; set; }
		/// <summary>
		///     传真
		/// </summary>
		public virtual string Fax { get; set; }
		/// <summary>
		///     Email
		/// </summary>
		public virtual string Email { get; set; }
		/// <summary>
		///     邮政编码
		/// </summary>
		public virtual string Postalcode { get; set; }
		/// <summary>
		///     通信地址
		/// </summary>
		public virtual string Address { get; set; }
		/// <summary>
		///     停用标记
		/// </summary>
		public virtual bool IsDisable { get; set; }
		/// <summary>
		///     开户银行
		/// </summary>
		public virtual string Bank { get; set; }
		/// <summary>
		///     账号
		/// </summary>
		public virtual string Account { get; set; }
		/// <summary>
		///     纳税人识别号
		/// </summary>
		public virtual string TaxNumber { get; set; }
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
		/// </summary>
		public virtual string Note { get; set; }
		/// <summary>
		///     合作方式
		/// </summary>
		public virtual string Cooperation { get; set; }
		/// <summary>
		///     是否总部统一结算
		/// </summary>
		public virtual bool IsHQSettlement { get; set; }
		/// <summary>
		///     税率
		/// </summary>
		public virtual decimal Taxrate { get; set; }
    }
}
