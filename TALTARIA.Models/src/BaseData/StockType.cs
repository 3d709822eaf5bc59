using System;
using System.Collections.Generic;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     单据类型
	/// </summary>
	public class StockType
	{
		/// <summary>
		/// Unlike ProductType.Init this does not clear the table, so calling it again with the same
		/// rows throws ArgumentException on the first repeated key. The key is Names + "_" +
		/// TypeName, and a null TypeName becomes empty, giving "A_". Names "a_b" with TypeName "c"
		/// and Names "a" with TypeName "b_c" both give "a_b_c" and collide.
		/// </summary>
		public static void Init(IEnumerable<StockType> stockTypes)
		{
			foreach (StockType m in stockTypes)
				_StockTypeTable.Add(m.Names + "_" + m.TypeName, m);
		}

        /// <summary>
        /// Returns the live Values view of the shared table.
        /// </summary>
        public static ICollection<StockType> GetList()
        {
            return _StockTypeTable.Values;
        }

        /// <summary>
        /// The key must be built the same way as in Init; an unknown key throws
        /// KeyNotFoundException.
        /// </summary>
        public static StockType Parse(string key)
		{
            return _StockTypeTable[key];
        }

        private static IDictionary<string, StockType> _StockTypeTable = new Dictionary<string, StockType>();

		/// <summary>
		///     单据类型
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     单据类型名称
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     单据状态
		/// </summary>
		public virtual string State { get; set; }
        /// <summary>
        ///     单据分类
        /// </summary>
        public virtual string TypeName { get; set; }
		/// <summary>
		///     关联单位名称
		/// </summary>
		public virtual string LinkType { get; set; }
		/// <summary>
		///     启用库存台账
		/// </summary>
		public virtual bool IsKeepAccounts { get; set; }
		/// <summary>
		///     库存台账范围
		/// </summary>
		public virtual string KeepAccountsObject { get; set; }
		/// <summary>
		///     闭环标记
		/// </summary>
		public virtual bool IsClose { get; set; }
		/// <summary>
		///     自动审批
		/// </summary>
		public virtual bool IsAutomatic { get; set; }
        /// <summary>
        /// 供应商类型
        /// </summary>
        public virtual string SupplierType { get; set; }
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
    }
}
