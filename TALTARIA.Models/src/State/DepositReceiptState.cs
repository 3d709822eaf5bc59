/*
 * Base for the deposit-receipt states. Create, Refund and Cancel each throw a FaultException until
 * a subclass overrides the action. The base Progress is null and is not registered.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class DepositReceiptState : IState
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
