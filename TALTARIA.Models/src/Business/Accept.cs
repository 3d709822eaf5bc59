/*
 * Models a service intake order that carries device, customer, detection, quoting, repair, pickup
 * and GSX data, and moves through states held in the inherited CurrentState. Create and RTSLock
 * start from a fresh AcceptStartState. Process, Take, ReturnProcess, Rollback, Cancel and Discard
 * first replace CurrentState with the result of StateHelper.ParseState and then call the matching
 * AcceptState method. Detect sets the next state directly. Process and Take refuse to run unless
 * ExistsInAcceptDepot is true, and Take and Rollback add payment, loan and confirmation checks.
 * Stock movement is delegated to a strategy from AcceptStockFactory, which writes InStockMode,
 * InStock, OutStockMode, OutStock and UpdateStock back onto this object.
 */
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Stocks;
using Infrastructure.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// The stock fields near the end of this class are shared with the AcceptStockBase strategies,
    /// which receive this instance and overwrite those fields in place.
    /// </summary>
    public class Accept : StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public Depot Depot { get; set; }
        public string SerialNo { get; set; }
        public string CheckCode { get; set; }
        public string Accepter { get; set; }
        public DateTime AcceptTime { get; set; }
        public DateTime UnitArrivedTime { get; set; } //送机到达中心时间

        public string Progress { get; set; }
        public string AcceptType { get; set; }
        public Product Product { get; set; }
        public string IMEI { get; set; }
        public string MSN { get; set; }
        public string SoftwareVersion { get; set; }
        public DateTime BuyDate { get; set; }
        public string BuyFrom { get; set; }
        public string InvoiceNo { get; set; }
        public string Customer { get; set; }
        public string CustomerMobile { get; set; }
        public string CustomerTel { get; set; }
        public string CustomerType { get; set; }
        public string CustomerAddr { get; set; }
        public string CustomerEmail { get; set; }
        public string CommunicationType { get; set; }
        public string PressNo { get; set; }
        public NodeDealer NodeDealer { get; set; }
        public string FaceDescription { get; set; }
        public string FaultDescription { get; set; }
        public string Note { get; set; }
        public int ReturnTimes { get; set; }

        public string DetectEngineer { get; set; }
        public DateTime DetectTime { get; set; }
        /// <summary>
        /// Its Type string picks the stock strategy in AcceptStockFactory and the depot name in
        /// AssignAcceptDepot, and the exchange strategy reads its IsTakeBack flag. It must be set
        /// before Detect, AssignAcceptDepot, CheckIfMustInStock or CheckIfMustOutStock runs,
        /// because each of these dereferences it.
        /// </summary>
        public DetectState DetectState { get; set; }
        public string DetectResult { get; set; }
        public string PreProcessMode { get; set; }

        /// <summary>
        /// Customer agreement flag. It decides whether Detect leads to processing or straight to
        /// pickup, and Rollback is refused while it is false. Together with ReceivablePrice it
        /// makes payment mandatory in MustPayment, and the exchange strategy uses it to choose
        /// approve-first or direct in-stock.
        /// </summary>
        public bool IsConfirm { get; set; }
        public DateTime ConfirmTime { get; set; }
        public decimal PreQuotedPrice { get; set; }
        public decimal QuotedPrice { get; set; }
        public decimal Discount { get; set; }
        public decimal ReceivablePrice { get; set; }

        public string ProcessEngineer { get; set; }
        /// <summary>
        /// Detect sets this to "不换退回" or "不修退回" when the customer declines. Take and the exchange
        /// out-stock check call Equals on it, so it must be non-null by the time they read it.
        /// </summary>
        public string ProcessMode { get; set; }
        public string ProcessContent { get; set; }
        public DateTime ProcessTime { get; set; }
        public decimal LabourCost { get; set; }
        public decimal MaterialCost { get; set; }
        public Node OutSendNode { get; set; }
        public DateTime SendOutTime { get; set; }
        public decimal OutSendPrice { get; set; }

        /// <summary>
        /// Replacement device data. HasNewProductAndIMEI looks at NewProduct and NewIMEI, and Take
        /// clears NewProduct, NewIMEI and NewMSN when ProcessMode is "不换退回".
        /// </summary>
        public Product NewProduct { get; set; }
        public string NewSoftwareVersion { get; set; }
        public string NewIMEI { get; set; }
        public string NewMSN { get; set; }
        public decimal NewCost { get; set; }

        /// <summary>
        /// When true, Take is blocked until SpareIsReturn is also true.
        /// </summary>
        public bool IsLoan { get; set; }
        public bool SpareIsReturn { get; set; }
        public bool IsReturn { get; set; }
        public string VIPType { get; set; }
        public decimal VIPFee { get; set; }
        public string Taker { get; set; }
        public DateTime TakeTime { get; set; }
        public DateTime TakeNotityTime { get; set; }
        public string TakeNote { get; set; }
        public string FactorySystemFiller { get; set; }
        public DateTime FactorySystemFillTime { get; set; }
        public string FactorySystemNo { get; set; }
        public bool FactoryServerHOLD { get; set; }

        public string CustomerAppraise { get; set; }
        public string Holder { get; set; }
        public bool HasPhoto { get; set; }
        public string OfflineNo { get; set; }
        /// <summary>
        /// When true, both the repair and exchange strategies set InStockMode to None and leave
        /// InStock and UpdateStock with whatever they already held.
        /// </summary>
        public bool AlreadyInstock { get; set; }

        /// <summary>
        /// 是否作废
        /// </summary>
        public bool IsCancellation { get; set; }

        /// <summary>
        /// 注销用户
        /// </summary>
        public string CancellationUser { get; set; }

        /// <summary>
        /// 送机人手机号
        /// </summary>
        public string Sender { get; set; }
        public string VIPCode { get; set; }
        /// <summary>
        /// 作废时间
        /// </summary>
        public DateTime CancellationTime { get; set; }
        public Node loginNode { get; set; }
        public Depot loginDepot { get; set; }
        /// <summary>
        /// Process and Take throw a FaultException unless this is true. This class reads it but
        /// never sets it.
        /// </summary>
        public bool ExistsInAcceptDepot { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new Accept has zero handovers rather than null.
        /// </summary>
        public IList<Handover> Handovers { get; set; } = new List<Handover>();

        /// <summary>
        /// 是否完成对账
        /// </summary>
        public bool IsStatemented { get; set; }
        public string ChangeFieldFlag { get; set; }
        public bool BeUseAPI { get; set; }
        public bool IsCheck { get; set; }
        public bool IsRepair { get; set; }
        public bool IsValidate { get; set; }

        public int BookingAcceptID { get; set; }
        public string BookingProductInfo { get; set; }
        public string OutBoxSerialNo { get; set; }
        public string CustomerProvince { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerRegionCode { get; set; }
        public string ReportedSymptom { get; set; }
        public string ReportedSymptomCode { get; set; }
        public string ReportedIssue { get; set; }
        public string ReportedIssueCode { get; set; }
        public string ComptiaModifier { get; set; }

        public string WeChatOpenID { get; set; }
        /// <summary>
        /// 是否点击过返回按钮
        /// </summary>
        public bool BeFirstReturn { get; set; }
        public bool BeHaveFilm { get; set; }

        public string Comments { get; set; }
        public int Satisfaction { get; set; }
        public DateTime CommentDate { get; set; }

        /// <summary>
        /// 维修保单    
        /// </summary>
        public bool BeServiceInsureCard { get; set; }

        /// <summary>
        /// 收费总价
        /// </summary>
        public decimal InvoiceTotal { get; set; }
        #region GSX/FTP信息
        /// <summary>
        /// 应收账款号
        /// </summary>
        public string AR_receivableID { get; set; }
        /// <summary>
        /// 应收账款编码
        /// </summary>
        public string AR_receivableNum { get; set; }

        /// <summary>
        /// 应收账款日期
        /// </summary>
        public DateTime ARCreateDateTime { get; set; }

        public string ARCreator { get; set; }
        /// <summary>
        /// 故障零部件编码
        /// </summary>
        public string PartSerialNo { get; set; }

        public string NoCarryInReason { get; set; }
        /// <summary>
        /// GSX流水创建状态
        /// </summary>
        public string GSXCreateState { get; set; }

        public string SNRGNumberFiller { get; set; }
        public DateTime SNRGNumberFillTime { get; set; }

        public string SNRGNumber { get; set; }
        public string HeadCheckType { get; set; }

        public string TrackingNumber { get; set; }
        public string ReturnTrackingNumber { get; set; }
        public string ReservationNumber { get; set; }
        public decimal GSXCost { get; set; }
        public string SURNumber { get; set; }
        

        public string KGBMSN { get; set; }
        #endregion
        public string SoNo { get; set; }
        #region 数科信息
        public string PIPLCaseID { get; set; }
        public bool PIPLResult { get; set; }
        public string PIPLUrl { get; set; }
        #endregion

        public string CustomerChannel { get; set; }
        public bool LoanBeUse { get; set; }

        public string Solutions { get; set; }

        public string ReproductionSteps { get; set; }
        public string ProcessResult { get; set; }



        public IList<ProcessDetail> ProcessDetails { get; set; } = new List<ProcessDetail>();
        public IList<RepairComponentIssueDetail> RepairComponentIssueDetails { get; set; } = new List<RepairComponentIssueDetail>();
        public IList<FaultDetail> FaultDetails { get; set; } = new List<FaultDetail>();
        public IList<ValueAddedItem> ValueAddedItems { get; set; } = new List<ValueAddedItem>();

        /// <summary>
        /// 服务选项
        /// </summary>
        public IList<GSXRepairPart> GSXRepairParts { get; set; } = new List<GSXRepairPart>();
        /// <summary>
        /// RTS完成时间
        /// </summary>
        public DateTime RFPUTime { get; set; }


        #region [入库状态机]
        /// <summary>
        /// Set by the stock strategy during CheckIfMustInStock. The value is None,
        /// ApproveBeforeInStock or DirectInStock, depending on the strategy and on AlreadyInstock
        /// and IsConfirm.
        /// </summary>
        public AcceptInStockMode InStockMode { get; set; }
        public InStock InStock { get; set; }
        #endregion

        #region [出库状态机]
        /// <summary>
        /// Set by the stock strategy during CheckIfMustOutStock. The value is None or
        /// DirectOutStock, and OutStock is either null or a completed out-stock document.
        /// </summary>
        public AcceptOutStockMode OutStockMode { get; set; }
        public OutStock OutStock { get; set; }
        #endregion

        //入出库方法
        #region [变库状态机]
        public UpdateStock UpdateStock { get; set; }
        #endregion

        /// <summary>
        /// Maps DetectState.Type to a depot name. "换机" gives "换机受理机仓", and every other type,
        /// including "检测", gives "维修受理机仓".
        /// </summary>
        public string AssignAcceptDepot()
        {
            return this.DetectState.Type.Equals("换机") ? "换机受理机仓" : "维修受理机仓";
        }

        /// <summary>
        /// Payment is due only when the customer confirmed and the receivable is not exactly zero.
        /// For example, IsConfirm true with ReceivablePrice 0.00 returns false, so Take skips the
        /// cashier check, while a negative amount still counts as due.
        /// </summary>
        public bool MustPayment()
        {
            return this.IsConfirm && this.ReceivablePrice != 0.00M;
        }
        /// <summary>
        /// Used here only to choose the error text in Process and Take. True means a replacement
        /// was issued, so the message names NewIMEI instead of IMEI.
        /// </summary>
        public bool HasNewProductAndIMEI()
        {
            return this.NewProduct != null && !string.IsNullOrEmpty(this.NewIMEI);
        }

        /// <summary>
        /// Discards any earlier state and always starts from a new AcceptStartState before letting
        /// it perform creation.
        /// </summary>
        public void Create()
        {
            this.CurrentState = new AcceptStartState();
            (this.CurrentState as AcceptState).Create();
        }

        /// <summary>
        /// Like Create, it discards CurrentState and starts from AcceptStartState, but calls
        /// RTSLock on it.
        /// </summary>
        public void RTSLock()
        {
            this.CurrentState = new AcceptStartState();
            (this.CurrentState as AcceptState).RTSLock();
        }

        /// <summary>
        /// Uses the same dispatch as Process but skips the ExistsInAcceptDepot check, so it works
        /// even when the device is not in the depot.
        /// </summary>
        public void ReturnProcess()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as AcceptState).Process();
        }

        /// <summary>
        /// CheckIfMustInStock runs while CurrentState still holds the pre-detection state. Unlike
        /// the other actions, Detect calls no method on the new state.
        /// </summary>
        public void Detect()
        {
            //在修改状态之前
            CheckIfMustInStock();

            // Confirmed orders move on to processing. Declined orders go straight to pickup, and
            // ProcessMode is derived from AcceptType, not DetectState.Type. For example,
            // AcceptType "换机" gives "不换退回" and any other value gives "不修退回".
            if (this.IsConfirm)
            {
                this.CurrentState = new AcceptProcessState();
            }
            else
            {
                this.CurrentState = new AcceptTakeState();
                this.ProcessMode = this.AcceptType.Equals("换机") ? "不换退回" : "不修退回";
            }
        }

        public void Process()
        {

            // The device must be in the accept depot. The error names the new IMEI if a
            // replacement was issued; otherwise it names the original IMEI and says it still has
            // to be stocked.
            if (this.ExistsInAcceptDepot == false)
            {
                if (HasNewProductAndIMEI())
                {
                    throw new System.ServiceModel.FaultException(string.Format("受理单 {0} 已领新IMEI,但新IMEI{1}不在库内，不允许操作此受理单。", SerialNo, NewIMEI));
                }
                else
                {
                    throw new System.ServiceModel.FaultException(string.Format("受理单 {0} 的受理产品 {1}尚未入库，请仓管拿到主机实物后完成入库审批操作，然后才能继续操作受理单。", SerialNo, IMEI));

                }
            }

            // CurrentState is replaced by the value StateHelper.ParseState returns before the
            // Process transition is dispatched.
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as AcceptState).Process();
        }

        /// <summary>
        /// The checks run in order: depot presence, then payment, then spare return. The first
        /// failing check throws a FaultException before any field or state changes.
        /// </summary>
        public void Take()
        {
            if (this.ExistsInAcceptDepot == false)
            {
                if (HasNewProductAndIMEI())
                {
                    throw new System.ServiceModel.FaultException(string.Format("受理单 {0} 已领新IMEI,但新IMEI{1}不在库内，不允许操作此受理单。", SerialNo, NewIMEI));
                }
                else
                {
                    throw new System.ServiceModel.FaultException(string.Format("受理单 {0} 的受理产品 {1}不在库内。", SerialNo, IMEI));

                }
            }
            // Throws only when MustPayment is true and IsStatemented is false. For example, a
            // confirmed order with ReceivablePrice 150 that is not yet statemented cannot be
            // picked up.
            if (this.MustPayment() && this.IsStatemented == false) throw new System.ServiceModel.FaultException("未收银不允许取机！");
            if (this.IsLoan && this.SpareIsReturn == false) throw new System.ServiceModel.FaultException("未归还备机不允许取机！");

            // For a declined exchange, the replacement fields are cleared before the state
            // transition, so the pickup carries no new device.
            if (this.ProcessMode.Equals("不换退回"))
            {
                this.NewProduct = null;
                this.NewIMEI = null;
                this.NewMSN = null;
            }

            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as AcceptState).Take();
        }


        public void Rollback()
        {

            // Declined orders (IsConfirm false) can never be rolled back.
            if (this.IsConfirm == false)
            {
                throw new System.ServiceModel.FaultException("对于顾客不同意的受理单，不允许回滚！");
            }

            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as AcceptState).Rollback();
        }

        /// <summary>
        /// Unlike Process, Take and Rollback, no precondition is checked here before delegating to
        /// the state.
        /// </summary>
        public void Cancel()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as AcceptState).Cancel();
        }

        /// <summary>
        /// Delegates to the state with no check of its own, like Cancel.
        /// </summary>
        public void Discard()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as AcceptState).Discard();
        }

        #region [仓库管理(状态模式)]

        #region [入库状态机处理]
        /// <summary>
        /// 检查是否需要执行入库操作 （在每个业务动作中都会调用该方法，用于根据情况创建入库方法，分为先审批后入库模式和直接入库模式）
        /// </summary>
        public void CheckIfMustInStock()
        {
            // A new strategy is built on every call, so the choice always follows the current
            // DetectState.Type.
            AcceptStockFactory.CreateAcceptStock(this).CheckIfMustInStock();
        }
        #endregion

        #region [出库状态机处理]

        /// <summary>
        /// 检查是否需要执行出库操作 
        /// </summary>
        public void CheckIfMustOutStock()
        {
            // Uses the same factory selection. The chosen strategy writes OutStockMode, OutStock
            // and UpdateStock onto this Accept.
            AcceptStockFactory.CreateAcceptStock(this).CheckIfMustOutStock();
        }

        #endregion

        #endregion

    }
}
