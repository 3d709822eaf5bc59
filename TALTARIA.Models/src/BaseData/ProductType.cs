using System;
using System.Collections.Generic;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     产品类型
	/// </summary>
	public class ProductType
	{
		/// <summary>
		/// One static table shared by the whole process and keyed by Names. Dictionary is not
		/// thread-safe, so Init must not run while other threads read it.
		/// </summary>
		private static IDictionary<string, ProductType> _ProductTypeTable = new Dictionary<string, ProductType>();

		/// <summary>
		/// Clears and then refills the table. A duplicate Names throws ArgumentException and a null
		/// Names throws ArgumentNullException, which leaves the table partly filled.
		/// </summary>
		public static void Init(IEnumerable<ProductType> productTypes)
		{
			_ProductTypeTable.Clear();
			foreach (ProductType m in productTypes)
				_ProductTypeTable.Add(m.Names, m);
		}

		/// <summary>
		/// Returns the live Values view, so a later Init changes what the caller sees.
		/// </summary>
		public static ICollection<ProductType> GetList()
		{
			return _ProductTypeTable.Values;
		}

		/// <summary>
		/// An unknown or null key throws instead of returning null.
		/// </summary>
		public static ProductType Parse(string key)
		{
			return _ProductTypeTable[key];
		}

		/// <summary>
		///     判断类型是否有IMEI码
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static bool IsHasIMEI(string key)
		{
			return _ProductTypeTable[key].HasIMEI;
		}

		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }
		/// <summary>
		///     产品类型名
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     是否有IMEI码
		/// </summary>
		public virtual bool HasIMEI { get; set; }
		/// <summary>
		///     更新人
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
