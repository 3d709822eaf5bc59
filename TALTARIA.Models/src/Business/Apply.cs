/*
 * Requisition from one node and depot to an approving node and depot, with its lines kept in
 * ApplyDtls. Create always starts from a new AdvanceReceipts-style fresh ApplyStartState. Approve
 * and Cancel first replace CurrentState with the result of StateHelper.ParseState and then call
 * the corresponding ApplyState method. No validation of the lines happens in this class.
 */
using TALTARIA.Models.State;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    public class Apply : StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }  
        public Node ApproveNode { get; set; }
        public Depot ApplyDepot { get; set; }
        public Depot ApproveDepot { get; set; }
        public string SerialNo { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public string Approver { get; set; }
        public DateTime ApproveTime { get; set; }
        public string Note { get; set; }


        /// <summary>
        /// Starts as an empty list, so a new Apply has zero lines rather than null; the setter
        /// still accepts any list, including null.
        /// </summary>
        private IList<ApplyDtl> _ApplyDtls = new List<ApplyDtl>();
        public IList<ApplyDtl> ApplyDtls
        {
            get
            {

                return _ApplyDtls;
            }
            set { _ApplyDtls = value; }
        }


        public void Create() {
            this.CurrentState = new ApplyStartState();
            (this.CurrentState as ApplyState).Create();
        }
        public void Approve()
        {
            this.CurrentState = StateHelper.ParseState( this.CurrentState);
            (this.CurrentState as ApplyState).Approve();
        }
        public void Cancel()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as ApplyState).Cancel();
        }
    }
}
