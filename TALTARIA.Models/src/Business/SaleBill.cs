using System;
using System.Collections.Generic;
using System.ServiceModel;
using Infrastructure.Utils;
using TALTARIA.Models.State;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 销售单
    /// </summary>
    public class SaleBill : StateContext
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string Filler { get; set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Approver { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ApproveTime { get; set; }
        /// <summary>
        /// 销售模式
        /// </summary>
        public string SaleMode { get; set; }
        /// <summary>
        /// 销售类型
        /// </summary>
        public string SaleType { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string Client { get; set; }
        /// <summary>
        /// 是否记往来
        /// </summary>
        public bool IsAccountCussent { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        public string MobileNo { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 优惠
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 优惠比率
        /// </summary>
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal Receivables { get; set; }
        /// <summary>
        /// Vip类型
        /// </summary>
        public string VIPType { get; set; }
        /// <summary>
        /// Vip费用
        /// </summary>
        public decimal VIPFee { get; set; }
        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 介绍人
        /// </summary>
        public string Introducer { get; set; }
        /// <summary>
        /// 负价格
        /// </summary>
        public bool IsNegative { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 节点
        /// </summary>
        public Node Node { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public Supplier Supplier { get; set; }
        /// <summary>
        /// VipIMEI
        /// </summary>
        public string VIPIMEI { get; set; }
        /// <summary>
        /// 仓库类型
        /// </summary>
        public string DepotType { get; set; }

        /// <summary>
        /// Minimum ratio of sale unit price to unit cost for handsets, set in the pricing policy.
        /// Example: 1.1 with cost 100 rejects prices below 110.
        /// </summary>
        public decimal LowestPriceRate { get; set; }//与成本价格的最低比率(手机)(价格策略中设定系数)
        /// <summary>
        /// Same minimum ratio for accessories, applied only to lines from the stale-stock depot.
        /// </summary>
        public decimal LowestPriceRateX { get; set; }//与成本价格的最低比率(配件)(价格策略中设定系数)

        /// <summary>
        /// 销售单明细
        /// </summary>
        private IList<SaleBillDetail> _SaleBillDetails = new List<SaleBillDetail>();
        /// <summary>
        /// Starts empty; Validate reads the backing field, so a list assigned through this setter
        /// is the one it checks.
        /// </summary>
        public IList<SaleBillDetail> SaleBillDetails
        {
            get { return _SaleBillDetails; }
            set { _SaleBillDetails = value; }
        }       

        /// <summary>
        /// Creation always starts from the start state.
        /// </summary>
        public void Create()
        {
            this.CurrentState = new SaleBillStartState();
            ((this.CurrentState) as SaleBillState).Create();
        }

        public void Update()
        {
        }

        public void Approve()
        {
            // Approve requires IsNegative to be true, and OutStock requires it to be false, so a
            // bill only goes down one of the two paths.
            AssertUtil.IsTrue(this.IsNegative);
            // The stored state is restored to its concrete type before the step runs.
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as SaleBillState).Approve();
        }

        public void OutStock()
        {
            AssertUtil.IsTrue(!this.IsNegative);
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as SaleBillState).OutStock();
        }

        public void Cancel()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as SaleBillState).Cancel();
        }

        public void Rollback()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as SaleBillState).Rollback();
        }

        /// <summary>
        /// 验证销售价格与成本价格比
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // Checks every line and throws a FaultException on the first one under its ratio, so
            // the client gets the message; it returns true only when no line fails.
            foreach (var m in this._SaleBillDetails)
            {             
                // Lines are told apart by depot name, so every line needs a Depot with a non-null
                // Names or the check throws.
                if (m.Depot.Names.Equals("呆滞料仓"))
                {
                    // Stale-stock lines use the accessory ratio and do not skip negative prices.
                    // Example: cost 50 with ratio 0.5 rejects a unit price under 25.
                    if (m.UnitCost > 0 && (m.SaleUnitPrice / m.UnitCost) < LowestPriceRateX)
                        throw new FaultException(string.Format("呆滞物料仓,零售价格与成本价格比不能小于({0})!", LowestPriceRateX.ToString()));
                }
                else
                {
                    // Negative prices, such as returns, skip the ratio check.
                    if (m.SalePrice < 0) continue;
                    if (m.SaleUnitPrice < 0) continue;                 
                    // Zero or negative cost skips the check, which also avoids dividing by zero.
                    // Example: price 90, cost 100, ratio 1.0 gives 0.9, so it is rejected.
                    if (m.UnitCost > 0 && (m.SaleUnitPrice / m.UnitCost) < LowestPriceRate) 
                        throw new FaultException(string.Format("零售价格与成本价格比不能小于({0})!", LowestPriceRate.ToString()));
                }
            }
            return true;
        }
    }

    /// <summary>
    /// 销售单明细
    /// </summary>
    public class SaleBillDetail
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 销售单
        /// </summary>
        public SaleBill SaleBill { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        public Product Product { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public Depot Depot { get; set; }
        /// <summary>
        /// IMEI
        /// </summary>
        public string IMEI { get; set; }
        /// <summary>
        /// MSN
        /// </summary>
        public string MSN { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 单位成本
        /// </summary>
        public decimal UnitCost { get; set; }
        /// <summary>
        /// 销售时的销售单价
        /// </summary>
        public decimal SaleUnitPrice { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal Cost { get; set; }
        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 库存流水账ID
        /// </summary>
        public int SaleAccountID { get; set; }
    }

    public class SaleBillQueryData
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductNames { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string Client { get; set; }
    }
}
