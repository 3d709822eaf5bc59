using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     仓库
	/// </summary>
	public class Depot
	{
		/// <summary>
		///     受理机仓类别(维修)
		/// </summary>
		public const string RepairAcceptDepot = "维修受理机仓";
		/// <summary>
		///     受理机仓类别(换机)
		/// </summary>
		public const string ExchangeAcceptDepot = "换机受理机仓";

		#region IDentity

		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }

		#endregion

		#region 核心字段

		/// <summary>
		///     所属网点
		/// </summary>
		public virtual Node Node { get; set; }
		/// <summary>
		///     仓库名称
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     接收异常机标志
		/// </summary>
		public virtual bool IsFlotsamDepot { get; set; }
		/// <summary>
		///     仓库编码
		/// </summary>
		public virtual string DepotCode { get; set; }
		/// <summary>
		///     K/3仓库编码
		/// </summary>
		public virtual string K3DepotCode { get; set; }
		/// <summary>
		///     管理IMEI机
		/// </summary>
		public virtual bool IsAdmIMEI { get; set; }
		/// <summary>
		///     是否纳入库存
		/// </summary>
		public virtual bool IsNotInStock { get; set; }
		/// <summary>
		///     停用标记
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
		/// </summary>
		public virtual string Note { get; set; }
		#endregion

		
	}
}
