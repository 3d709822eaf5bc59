using System;
namespace TALTARIA.Models.Reports
{
	/// <summary>
	/// 维修绩效统计。
	/// </summary>
	public class KPIAccount
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// 机构。
		/// </summary>
		public BaseData.Node Node { get; set; }

		/// <summary>
		/// 员工。
		/// </summary>
		public string Employee { get; set; }

		/// <summary>
		/// 员工号。
		/// </summary>
		public string EmployeeNo { get; set; }

		/// <summary>
		/// 员工类型。
		/// </summary>
		public string EmployeeType { get; set; }

		/// <summary>
		/// 维修单数量。
		/// </summary>
		public int AcceptCount { get; set; }

		/// <summary>
		/// 入账者KPI。
		/// </summary>
		public decimal KPIAccepterF { get; set; }

		/// <summary>
		/// 入账者的工资。
		/// </summary>
		public decimal AcceptFee { get; set; } 

		/// <summary>
		/// 维修助手员KPI。
		/// </summary>
		public decimal KPIAssistantF { get; set; }

		/// <summary>
		/// 维修助手的工资。
		/// </summary>
		public decimal AssistantFee { get; set; }

		/// <summary>
		/// 收发员KPI。
		/// </summary>
		public decimal KPIDepoterF { get; set; }

		/// <summary>
		/// 收发员工资。
		/// </summary>
		public decimal DepoterFee { get; set; }

		/// <summary>
		/// 客户收款。
		/// </summary>
		public decimal ReceiveAccount { get; set; }

		/// <summary>
		/// 配件费。
		/// </summary>
		public decimal PartFee { get; set; }

		/// <summary>
		/// 毛利润。
		/// </summary>
		public decimal GrossFee { get; set; }

		/// <summary>
		/// 维修工程师的KPI。
		/// </summary>
		public decimal KPIEngineerF { get; set; }

		/// <summary>
		/// 小计。
		/// </summary>
		public decimal GrossTotal { get; set; }

		/// <summary>
		/// 零售利润。
		/// </summary>
		public decimal RetailFee { get; set; }

		/// <summary>
		/// 零件销售。
		/// </summary>
		public decimal KPIPartsSale { get; set; }

		/// <summary>
		/// 小计。
		/// </summary>
		public decimal RetailTotal { get; set; }
		/// <summary>
		/// 开始日期。
		/// </summary>
		public DateTime StartDate { get; set; }

		/// <summary>
		/// 截至日期。
		/// </summary>
		public DateTime EndDate { get; set; }

		/// <summary>
		/// 是否结算
		/// </summary>
		public bool IsSettlement { get; set; }

		/// <summary>
		/// 结算时间
		/// </summary>
		public DateTime SettlementDate { get; set; }
	}

	/// <summary>
	/// 维修绩效统计。
	/// </summary>
	public class KPIAccountRetail
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// 机构。
		/// </summary>
		public BaseData.Node Node { get; set; }

		/// <summary>
		/// 员工。
		/// </summary>
		public string Employee { get; set; }

		/// <summary>
		/// 零售利润。
		/// </summary>
		public decimal RetailFee { get; set; }

		/// <summary>
		/// 零件销售。
		/// </summary>
		public decimal KPI3 { get; set; }

		/// <summary>
		/// 小计。
		/// </summary>
		public decimal RetailTotal { get; set; }
		/// <summary>
		/// 开始日期。
		/// </summary>
		public DateTime StartDate { get; set; }

		/// <summary>
		/// 截至日期。
		/// </summary>
		public DateTime EndDate { get; set; }

		/// <summary>
		/// 结算时间
		/// </summary>
		public DateTime SettlementDate { get; set; }
	}

	/// <summary>
	/// KPI保内维修单
	/// </summary>
	public class KPIGuaranteeBill
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// 机构。
		/// </summary>
		public BaseData.Node Node { get; set; }

		/// <summary>
		/// 采集数据表ID
		/// </summary>
		public int BillID { get; set; }

		/// <summary>
		/// K9系列号
		/// </summary>
		public string K9SerialNo { get; set; }

		/// <summary>
		/// 机器SN
		/// </summary>
		public string FactorySerialNo { get; set; }

		/// <summary>
		/// 品牌
		/// </summary>
		public string BrandName { get; set; }

		/// <summary>
		/// 维修类型
		/// </summary>
		public string RepairType { get; set; }

		/// <summary>
		/// 系数
		/// </summary>
		public decimal SettlementRate { get; set; }

		/// <summary>
		/// 是否已核算
		/// </summary>
		public bool AccountingState { get; set; }

		/// <summary>
		/// 核算错误
		/// </summary>
		public string AccountingError { get; set; }

		/// <summary>
		/// 交机日期
		/// </summary>
		public DateTime GiveTime { get; set; }

		/// <summary>
		/// 维修日期
		/// </summary>
		public DateTime UpdateDate { get; set; }

		/// <summary>
		/// 导入日期
		/// </summary>
		public DateTime ImportDate { get; set; }

		/// <summary>
		/// 已绑定
		/// </summary>
		public bool BeIntoAccount { get; set; }

		/// <summary>
		/// 绑定日期
		/// </summary>
		public DateTime IntoAccountDate { get; set; }

		/// <summary>
		/// 入账者
		/// </summary>
		public string Accepter { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal AccepterKPI { get; set; }

		/// <summary>
		/// 维修助手
		/// </summary>
		public string Engineer { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal EngineerKPI { get; set; }

		/// <summary>
		/// 收发员
		/// </summary>
		public string DepotOperator { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal DepotOperatorKPI { get; set; }

		/// <summary>
		/// 业务员
		/// </summary>
		public string BusinessOperator { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal BusinessKPI { get; set; }
	}

	/// <summary>
	/// 维修绩效统计。
	/// </summary>
	public class KPIAccountGuarantee
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// 机构。
		/// </summary>
		public BaseData.Node Node { get; set; }

		/// <summary>
		/// 员工。
		/// </summary>
		public string Employee { get; set; }

		/// <summary>
		/// 员工类型。
		/// </summary>
		public string EmployeeType { get; set; }

		/// <summary>
		/// 维修单数量
		/// </summary>
		public int AcceptCount { get; set; }

		/// <summary>
		/// 保内绩效总计。
		/// </summary>
		public decimal Total { get; set; }

		/// <summary>
		/// 核算日期
		/// </summary>
		public DateTime AccountDate { get; set; }
	}

	/// <summary>
	/// KPI保内维修单
	/// </summary>
	public class KPIGuaranteeBillTemp
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// K9系列号
		/// </summary>
		public string K9SerialNo { get; set; }

		/// <summary>
		/// 机器SN
		/// </summary>
		public string FactorySerialNo { get; set; }

		/// <summary>
		/// 维修类型
		/// </summary>
		public string RepairType { get; set; }

		/// <summary>
		/// 系数
		/// </summary>
		public decimal SettlementRate { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal AccepterKPI { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal EngineerKPI { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal DepotOperatorKPI { get; set; }

		/// <summary>
		/// 负责绩效
		/// </summary>
		public decimal BusinessKPI { get; set; }

		/// <summary>
		/// 导入日期
		/// </summary>
		public DateTime ImportDate { get; set; }
	}

	/// <summary>
	/// 维修绩效统计 维修单
	/// </summary>
	public class KPIRepair
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// 维修单ID
		/// </summary>
		public int RepairID { get; set; }

		/// <summary>
		/// 维修单号
		/// </summary>
		public string SerialNo { get; set; }

		/// <summary>
		/// 预收款维修单号
		/// </summary>
		public string PreSSNO { get; set; }

		/// <summary>
		/// 所属机构
		/// </summary>
		public BaseData.Node Node { get; set; }

		/// <summary>
		/// 入账工程师
		/// </summary>
		public string Acceptor { get; set; }

		/// <summary>
		/// 维修工程师
		/// </summary>
		public string Engineer { get; set; }

		/// <summary>
		/// 出入库操作员
		/// </summary>
		public string DepotOperator { get; set; }

		/// <summary>
		/// 业务员
		/// </summary>
		public string BusinessOperator { get; set; }

		/// <summary>
		/// 收款金额
		/// </summary>
		public decimal ReceiveAccount { get; set; }

		/// <summary>
		/// 配件费
		/// </summary>
		public decimal PartFee { get; set; }

		/// <summary>
		/// 毛利润
		/// </summary>
		public decimal GrossFee { get; set; }

		/// <summary>
		/// 交机日期
		/// </summary>
		public DateTime GiveTime { get; set; }

		/// <summary>
		/// 已绑定绩效
		/// </summary>
		public bool IsBinding { get; set; }


	}

	/// <summary>
	/// 维修绩效统计 其他发货单
	/// </summary>
	public class KPIRepairOther
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// 其他发货单ID
		/// </summary>
		public int RepairID { get; set; }

		/// <summary>
		/// 维修单号
		/// </summary>
		public string SerialNo { get; set; }

		/// <summary>
		/// 预收款维修单号
		/// </summary>
		public string PreSSNO { get; set; }

		/// <summary>
		/// 所属机构
		/// </summary>
		public BaseData.Node Node { get; set; }

		/// <summary>
		/// 入账工程师
		/// </summary>
		public string Acceptor { get; set; }

		/// <summary>
		/// 维修工程师
		/// </summary>
		public string Engineer { get; set; }

		/// <summary>
		/// 收款金额
		/// </summary>
		public decimal ReceiveAccount { get; set; }

		/// <summary>
		/// 配件费
		/// </summary>
		public decimal PartFee { get; set; }

		/// <summary>
		/// 毛利润
		/// </summary>
		public decimal GrossFee { get; set; }

		/// <summary>
		/// 交机日期
		/// </summary>
		public DateTime GiveTime { get; set; }

		/// <summary>
		/// 已绑定绩效
		/// </summary>
		public bool IsBinding { get; set; }


	}
}
