namespace TALTARIA.Models.Stocks
{
	/// <summary>
	///     库存状态控制类型检索
	/// </summary>
	public static class StockControlState
	{
		/// <summary>
		///     库存调整后量种类
		/// </summary>
		/// <remarks>
		///     （1）可调配
		///     （2）在途&amp;可调试
		///     （3）在途&amp;可入
		///     （4）可调配&amp;锁定
		///     （5）锁定
		/// </remarks>
		public enum UpdateQuantityType
		{
			/// <summary>
			/// Values 0 to 4 follow the order of the remarks list, so reordering them changes
			/// stored numbers.
			/// </summary>
			BeDistributable,
			BeOnWayAndOutDistributable,
			BeOnWayAndInDistributable,
			BeDistributableAndLock,
			BeLock
		}

		/// <summary>
		///     IMEI状态
		/// </summary>
		public static class IMEIState
		{
			public const string InStock = "库内";
            /// <summary>
            /// This has the same text as LockStateType.UnLocked, so a stored "过往" alone does not
            /// show which constant set it.
            /// </summary>
            public const string beingStock = "过往";
			public const string BeClient = "客户";
		}

		/// <summary>
		///     锁定状态类型
		/// </summary>
		public static class LockStateType
		{
			public const string Lock = "锁定";
            public const string UnLock = "解锁";
            public const string UnLocked = "过往";
		}
	}
}
