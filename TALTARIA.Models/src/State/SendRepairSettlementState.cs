/*
 * Base for the repair-settlement states. It holds the StateContext, and Approve, Confirm and
 * MakeInvoice throw a FaultException unless a subclass overrides them. There is no cancel or
 * rollback action.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class SendRepairSettlementState : IState
    {


        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        #region Virtual Method

        public virtual void Approve()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许审核.");
        }


        public virtual void Confirm()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许确认.");
        }


        public virtual void MakeInvoice()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许开票.");
        }

        #endregion




    }
}
