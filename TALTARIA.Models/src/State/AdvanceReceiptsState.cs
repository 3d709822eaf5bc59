/*
 * Base state for advance receipts in which Create, Refund and Cancel each throw a FaultException.
 * Every action is virtual, so a derived state allows an action by overriding it.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class AdvanceReceiptsState : IState
    {
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        public virtual void Create()
        {
            throw new FaultException("当前进度下不允许提交.");
        }

        public virtual void Refund()
        {
            throw new FaultException("当前进度下不允许退款.");
        }

        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许作废.");
        }
    }
}
