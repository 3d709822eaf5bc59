/*
 * Defines a retail sale bill moved through a state machine, plus a small class of query fields.
 * Retail holds customer, pricing, VIP and trade-in figures and its detail lines. Create starts
 * from a new start state. Approve, OutStock, Cancel and Rollback rebuild the state with
 * StateHelper.ParseState and forward to the matching RetailState action. Approve asserts that
 * IsNegative is true, and OutStock asserts that it is false. Validate checks each line's
 * sale-to-cost ratio against LowestPriceRate, or against LowestPriceRateX for one named depot.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// Three search fields with no logic of their own.
    /// </summary>
    public class RetailQueryData
    {
        public string ProductNames { get; set; }
        public string ProductCode { get; set; }
        public string Client { get; set; }
    }

    public class Retail : StateContext
    {
        public Retail()
        {
        }

        #region Properties       

        public  int ID { get; set; }

        public Node Node { get; set; }

        public  string SerialNo { get; set; }

        public  string Filler { get; set; }

        public  DateTime FillTime { get; set; }

        public  string Approver { get; set; }

        public  DateTime ApproveTime { get; set; }

        public  string SaleMode { get; set; }

        public  string SaleType { get; set; }

        public  string Client { get; set; }

        public Supplier Supplier { get; set; }

        public bool IsAccountCussent { get; set; }

        public  string MobileNo { get; set; }

        public  string Tel { get; set; }

        public  string Address { get; set; }

        public  string Email { get; set; }

        public  decimal Discount { get; set; }

        public  decimal DiscountRate { get; set; }

        public  decimal Receivables { get; set; }

        public  string VIPType { get; set; }

        public  decimal VIPFee { get; set; }

        public Depot Depot { get; set; }

        public  string Handler { get; set; }

        public  string Introducer { get; set; }

        public  bool IsNegative { get; set; }

        public  string Note { get; set; }
        /// <summary>
        /// Minimum ratio of unit sale price to unit cost that Validate allows for ordinary depots;
        /// LowestPriceRateX applies to the 呆滞料仓 depot instead. Both are 0 until set.
        /// </summary>
        public decimal LowestPriceRate { set; get; }
        public decimal LowestPriceRateX { set; get; }

        public string VIPIMEI { set; get; }
        public bool BeRenew { get; set; }

        public bool BeSaleNew { get; set; }

        public bool BeOldRecycling { get; set; }

        public string NewPhoneDes { get; set; }

        public decimal NewPhonePurchasePrice { get; set; }

        public decimal NewPhoneSellingPrice { get; set; }

        public string OldPhoneDes { get; set; }

        public decimal OldPhonePurchasePrice { get; set; }

        public decimal OldPhoneSellingPrice { get; set; }

        public decimal RecyclingTotal { get; set; }

        public string PurchaserName { get; set; }

        public string SellerName { get; set; }

        public string AR_receivableNum { get; set; }

        /// <summary>
        /// Starts empty, so Validate can loop over it without a null check.
        /// </summary>
        private IList<RetailDetail> _RetailDetails = new List<RetailDetail>();
        public IList<RetailDetail> RetailDetails
        {
            get { return _RetailDetails; }
            set { _RetailDetails = value; }
        }
        #endregion

        public void Create()
        {
            CurrentState = new RetailStartState();
            (CurrentState as RetailState).Create();
        }

        public void Update()
        {
        }

        public void Approve()
        {
            // Approval is gated on IsNegative being true; OutStock below requires the opposite.
            AssertUtil.IsTrue(IsNegative);

            CurrentState = StateHelper.ParseState(this.CurrentState);
            (CurrentState as RetailState).Approve();
        }

        public void OutStock()
        {
            AssertUtil.IsTrue(!IsNegative);

            CurrentState = StateHelper.ParseState(this.CurrentState);
            (CurrentState as RetailState).OutStock();
        }


        public void Cancel()
        {
            // Cancel and Rollback check nothing before forwarding to the rebuilt state.
            CurrentState = StateHelper.ParseState(this.CurrentState);
            (CurrentState as RetailState).Cancel();

        }

        public void Rollback()
        {
            CurrentState = StateHelper.ParseState(this.CurrentState);
            (CurrentState as RetailState).Rollback();
        }

        public bool Validate()
        {
            //验证销售价格，不能低于成本价
            foreach (RetailDetail detail in _RetailDetails)
            {
                // Reads each detail's own Retail.Depot, not this bill's Depot, so every detail
                // needs Retail and Depot set. For 呆滞料仓 only the X ratio applies and the sign
                // checks are skipped; e.g. cost 100, sale 40 and LowestPriceRateX 0.5 gives 0.4
                // and throws.
                if (detail.Retail.Depot.Names.Equals("呆滞料仓"))
                {
                    if (detail.UnitCost > 0 && detail.SaleUnitPrice / detail.UnitCost < LowestPriceRateX)
                        throw new FaultException(string.Format("呆滞物料仓,零售价格与成本价格比不能小于({0})!", LowestPriceRateX.ToString()));

                    continue;
                }

                // Lines with a negative total or a negative unit sale price are exempt from the
                // ratio check.
                if (detail.SalePrice < 0)
                    continue;

                if (detail.SaleUnitPrice < 0)
                    continue;

                // A unit cost of zero or less skips the check, which also avoids a decimal
                // divide-by-zero. With LowestPriceRate 1 and cost 200, a sale price of 180 gives
                // 0.9 and throws, while 220 gives 1.1 and passes.
                if (detail.UnitCost > 0 && detail.SaleUnitPrice / detail.UnitCost < LowestPriceRate)
                    throw new FaultException(string.Format("零售价格与成本价格比不能小于({0})!", LowestPriceRate.ToString()));
            }

            // Returns true whenever no line throws; a failure is reported only by exception.
            return true;
        }
    }
}
