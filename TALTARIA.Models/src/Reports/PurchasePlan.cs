namespace TALTARIA.Models.Reports
{
	/// <summary>
	/// 采购计划
	/// </summary>
    public class PurchasePlan
    {
		/// <summary>
		/// 物料id
		/// </summary>
        public string ProductCode { get; set; }

		/// <summary>
		/// 物料名称
		/// </summary>
        public string ProductNames { get; set; }

		/// <summary>
		/// 产品族
		/// </summary>
        public string ProductFamily { get; set; }

		/// <summary>
		/// 价格
		/// </summary>
        public decimal Price { get; set; }

		/// <summary>
		/// 最近1维修单领用
		/// </summary>
        public int LastAcceptNum { get; set; }

		/// <summary>
		/// 3个月
		/// </summary>
        public int Last3MonthAcceptNum { get; set; }

		/// <summary>
		/// Last2MonthAcceptNum
		/// </summary>
        public int Last2MonthAcceptNum { get; set; }

		/// <summary>
		/// Last1MonthAcceptNum
		/// </summary>
        public int Last1MonthAcceptNum { get; set; }

		/// <summary>
		/// 呆滞库存。
		/// </summary>
		public int InactiveStockNum { get; set; }

		/// <summary>
		/// 当前库存。
		/// </summary>
		public int StockNum { get; set; }
    }
}
