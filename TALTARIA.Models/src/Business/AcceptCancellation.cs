/*
 * Models a cancellation bill for a serial number whose lifecycle runs through state objects.
 * Create puts in a fresh start state. Update, Approve and Cancel first rebuild a live state from
 * the stored CurrentState with StateHelper.ParseState, then hand the call to that state. A new
 * bill therefore gets its state from Create. Detail lines hang off the bill in
 * AcceptCancellationDtlList.
 */
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using Infrastructure.Utils;
using System;
using System.Collections.Generic;
namespace TALTARIA.Models.Business
{
    public class AcceptCancellation : StateContext
    {

        public int ID { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 制表人
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// 制表时间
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
        /// 维修网点
        /// </summary>
        public Node Node { get; set; }
        
        public void Create()
        {
            // Assigns a new start state without parsing the old one, so calling Create on an
            // existing bill resets CurrentState to the start state.
            CurrentState = new AcceptCancellationStartState();
            (CurrentState as AcceptCancellationState).Create();
        }

        /// <summary>
        /// Update rebuilds the stored state before the call, so the bill keeps the state it held.
        /// </summary>
        public void Update()
        {
            CurrentState = StateHelper.ParseState(CurrentState);
            (CurrentState as AcceptCancellationState).Update();
        }

        public void Approve()
        {
            // The as-cast yields null if the parsed state is not an AcceptCancellationState, and
            // the call then throws a NullReferenceException.
            CurrentState = StateHelper.ParseState(CurrentState);
            (CurrentState as AcceptCancellationState).Approve();
        }

        public void Cancel()
        {
            CurrentState = StateHelper.ParseState(CurrentState);
            (CurrentState as AcceptCancellationState).Cancel();
        }

        private IList<AcceptCancellationDtl> _acceptCancellationDtlList = new List<AcceptCancellationDtl>();

        public IList<AcceptCancellationDtl> AcceptCancellationDtlList
        {
            get { return _acceptCancellationDtlList; }
            set { _acceptCancellationDtlList = value; }
        }
    }
}
