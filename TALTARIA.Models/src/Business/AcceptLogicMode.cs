namespace TALTARIA.Models.Business
{
	/// <summary>
	///     受理单入库模式
	/// </summary>
	public enum AcceptInStockMode
	{
		/// <summary>
		/// None is first, so default(AcceptInStockMode) and an unset field read as None.
		/// </summary>
		None,
		/// <summary>
		/// 需要中心仓库受理
		/// </summary>
		ApproveBeforeInStock,
		/// <summary>
		/// 不需要中心仓库受理
		/// </summary>
		DirectInStock
	}

	/// <summary>
	///     受理单出库模式
	/// </summary>
	public enum AcceptOutStockMode
	{
		/// <summary>
		/// Here None is last, so the default value is ApproveBeforeOutStock, not None.
		/// </summary>
		ApproveBeforeOutStock,
		DirectOutStock,
        None
    }
}
