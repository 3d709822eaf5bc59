/*
 * Settlement record that is also a StateContext. Each action method replaces CurrentState with a
 * newly built settlement state object and then calls the matching action on that object, so the
 * state held before is never consulted. Create only installs a start state and calls nothing on
 * it. Approve picks its path from CustomerType.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using System;

namespace TALTARIA.Models.Reports
{
    public class SendRepairSettlement: StateContext
    {
        public int ID { get; set; }
        public int AcceptID { get; set; }
        public string CustomerType { get; set; }
        public string RepairType { get; set; }
        public Node Customer { get; set; }
        public Node ASPNode { get; set; }
        public string ClientName { get; set; }
        public string ProductType { get; set; }
        public string ProductFamily { get; set; }
        public string MSN { get; set; }
        public DateTime CreateTime { get; set; }
        public string SettlementInterval { get; set; }
        public decimal SettlementAmount { get; set; }
        public decimal MarginAmount { get; set; }
        public string MaterialCodes { get; set; }
        public string MaterialNames { get; set; }
        public bool BeSettlement { get; set; }
        public string Approver { get; set; }
        /// <summary>
        /// ApproveTime, ConfirmTime and SettlementTime are non-nullable and read as
        /// DateTime.MinValue until assigned.
        /// </summary>
        public DateTime ApproveTime { get; set; }
        public string ConfirmOperator { get; set; }
        public DateTime ConfirmTime { get; set; }
        public string SettlementOperator { get; set; }
        public DateTime SettlementTime { get; set; }
        public string KingdeeSerialNo { get; set; }
        public bool ARPISInProvince { get; set; }
        

        public void Create()
        {
            CurrentState = new SendRepairSettlementStartState();
        }

        public void Approve()
        {
            // A CustomerType of exactly "APR" (ordinal, case-sensitive Equals) skips approval and
            // runs Confirm on a new confirm state. Any other value runs Approve on a new start
            // state. A null CustomerType throws NullReferenceException here.
            if (CustomerType.Equals("APR"))
            {
                CurrentState = new SendRepairSettlementConfirmState();
                (CurrentState as SendRepairSettlementState).Confirm();
            }
            else
            {
                CurrentState = new SendRepairSettlementStartState();
                (CurrentState as SendRepairSettlementState).Approve();
            }
        }

        public void Confirm()
        {
            CurrentState = new SendRepairSettlementConfirmState();
            (CurrentState as SendRepairSettlementState).Confirm();
        }

        /// <summary>
        /// Like Confirm, this discards the current state before acting, so the call does not depend
        /// on which state the record was in.
        /// </summary>
        public void MakeInvoice()
        {
            CurrentState = new SendRepairSettlementMakeInvoiceState();
            (CurrentState as SendRepairSettlementState).MakeInvoice();
        }
    }
}
