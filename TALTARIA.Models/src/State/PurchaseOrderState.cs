/*
 * Base for the purchase-order states. Create, Approve, InStock, ToFinish and Cancel each throw a
 * FaultException unless a subclass overrides them. Its Progress defaults to null, so StateHelper
 * skips it and registers subclasses under the PurchaseOrderState prefix.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class PurchaseOrderState : IState
    {
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        public virtual void Create()
        {
            throw new FaultException("当前进度下不允许提交.");
        }

        public virtual void Approve()
        {
            throw new FaultException("当前进度下不允许审核.");
        }

        public virtual void InStock()
        {
            throw new FaultException("当前进度下不允许入库.");
        }

        public virtual void ToFinish()
        {
            throw new FaultException("当前进度下不允许强制完成.");
        }

        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许撤销.");
        }
    }
}
