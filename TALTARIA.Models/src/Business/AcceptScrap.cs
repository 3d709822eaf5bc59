using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.SystemManage;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 序列号受理报废表
    /// </summary>
    public class AcceptScrap : StateContext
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
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 节点
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// Starts empty so scrap lines can be added at once.
        /// </summary>
        private IList<AcceptScrapDtl> _AcceptScrapDtls = new List<AcceptScrapDtl>();
        public IList<AcceptScrapDtl> AcceptScrapDtls
        {
            get { return _AcceptScrapDtls; }
            set { _AcceptScrapDtls = value; }
        }
        /// <summary>
        /// Creation always resets to the start state of the cancellation state machine, which is
        /// shared with cancellations.
        /// </summary>
        public void Create()
        {
            this.CurrentState = new AcceptCancellationStartState();
            ((this.CurrentState) as AcceptCancellationState).Create();
        }

        /// <summary>
        /// Update rebuilds the stored state before the call, so the scrap keeps the state it held.
        /// </summary>
        public void Update()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as AcceptCancellationState).Update();

        }

        /// <summary>
        /// Approve restores the stored state first; if it is not a cancellation state the cast
        /// yields null and the call fails.
        /// </summary>
        public void Approve()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as AcceptCancellationState).Approve();
        }
    }

    /// <summary>
    /// 受理报废明细表
    /// </summary>
    public class AcceptScrapDtl
    {
        /// <summary>
        /// Scrap line for one serial number.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string PressNo { get; set; }           
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 受理报废表
        /// </summary>
        public AcceptScrap AcceptScrap { get; set; }
    }
}
