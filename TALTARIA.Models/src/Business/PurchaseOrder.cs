/*
 * A purchase order with header fields and detail lines, moved through a state machine. Create
 * starts from a fresh start state. Approve, InStock, ToFinish and Cancel each rebuild the current
 * state with StateHelper.ParseState and forward to the matching PurchaseOrderState action.
 * InStock, ToFinish and Cancel first run a Can check, which returns true or throws a
 * FaultException carrying a message for the caller, so a failed check never reaches the state.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.Models.Business
{
    public class PurchaseOrder : StateContext
    {
        #region Properties

        public int ID { get; set; }

        public Node Node { get; set; }

        public Depot Depot { get; set; }

        public string SerialNo { get; set; }

        public string Handler { get; set; }

        public string Filler { get; set; }

        public DateTime FillTime { get; set; }

        public string PurcharseType { get; set; }

        public string Approver { get; set; }

        public DateTime ApproveTime { get; set; }

        public string FactoryOrder { get; set; }

        public decimal SumMoney { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Starts empty, so the Can checks see zero lines rather than null unless a caller assigns
        /// null.
        /// </summary>
        private IList<PurchaseOrderDtl> _PurchaseOrderDtls = new List<PurchaseOrderDtl>();
        public IList<PurchaseOrderDtl> PurchaseOrderDtls
        {
            get { return _PurchaseOrderDtls; }
            set { _PurchaseOrderDtls = value; }
        }
        #endregion

        #region Method
        public void Create()
        {
            // Always begins from a new start state and discards any current one.
            this.CurrentState = new PurchaseOrderStartState();
            (this.CurrentState as PurchaseOrderState).Create();
        }

        public void Approve()
        {
            // ParseState rebuilds the concrete state before the cast. If the result is not a
            // PurchaseOrderState, the as cast gives null and the call throws.
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as PurchaseOrderState).Approve();
        }

        public void InStock()
        {
            if (CanInStock())
            {
                this.CurrentState = StateHelper.ParseState(this.CurrentState);
                (this.CurrentState as PurchaseOrderState).InStock();
            }
        }

        public void ToFinish()
        {
            if (CanFinish())
            {
                this.CurrentState = StateHelper.ParseState(this.CurrentState);
                (this.CurrentState as PurchaseOrderState).ToFinish();
            }
        }

        public void Cancel()
        {
            if (CanCancel())
            {
                this.CurrentState = StateHelper.ParseState(this.CurrentState);
                (this.CurrentState as PurchaseOrderState).Cancel();
            }
        }

        public virtual bool CanCancel()
        {
            // Checks run only while progress is 待入库; in any other progress this method allows
            // cancelling. Only an exactly empty Note is rejected, so a null Note passes. The
            // received amounts must also sum to zero; e.g. lines with 0 and 2 received sum to 2
            // and block cancelling.
            if ((this.CurrentState as PurchaseOrderState).Progress.Equals("待入库"))
            {
                if (this.Note == "")
                {
                    throw new FaultException("撤销时主表备注信息不能为空");
                }
                int sum=0;    
                foreach(PurchaseOrderDtl dtl in PurchaseOrderDtls)
                {
                    sum += dtl.InStockAmount;
                }
                if(sum>0)
                {
                    throw new FaultException("明细数据中已入库数量有不为0的数据,不允许单据撤销");
                }               
                
            }
            return true;
        }

        public bool CanInStock()
        {
            // Throws if any line has received more than was ordered; equal amounts pass.
            foreach (PurchaseOrderDtl dtl in PurchaseOrderDtls)
            {
                if (dtl.InStockAmount > dtl.Amount)
                {
                    throw new FaultException("明细数据中已入库数量已经大于采购数量");
                }
            }

            return true;
        }

        public bool CanFinish()
        {
            // Every line whose received amount differs from its ordered amount needs a note.
            // Forcing completion is then refused when the totals match. Ordered 10 and 5 with 10
            // and 3 received gives 13 against 15 and passes, given a note on the second line.
            // Fully received lines give 15 against 15 and throw.
            int InStockAmount = 0;
            int Amount = 0;
          
            foreach (PurchaseOrderDtl dtl in PurchaseOrderDtls)
            {
                if(dtl.InStockAmount != dtl.Amount)
                {
                    if (string.IsNullOrEmpty(dtl.Note))
                    {
                        throw new FaultException("明细数据中已入库数量不等于采购数量,明细备注不能为空");
                    }
                }
                InStockAmount += dtl.InStockAmount;
                Amount += dtl.Amount;
            }
            if(InStockAmount==Amount)
            {
                throw new FaultException("明细数据中已入库数量等于采购数量,不允许强制完成！");
            }

            return true;
        }

        #endregion
    }
}
