/*
 * Base for the retail states. Create, Update, Approve, OutStock, Cancel and Rollback each throw a
 * FaultException until a subclass overrides them. Its own Progress is null, so StateHelper skips
 * this type and maps the subclasses under the RetailState prefix.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class RetailState : IState
    {
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        public virtual void Create()
        {
            throw new FaultException("当前进度下不允许提交.");
        }

        public virtual void Update()
        {
            throw new FaultException("当前进度下不允许修改.");
        }

        public virtual void Approve()
        {
            throw new FaultException("当前进度下不允许审核.");
        }

        public virtual void OutStock()
        {
            throw new FaultException("当前进度下不允许出库.");
        }

        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许撤销.");
        }

        public virtual void Rollback()
        {
            throw new FaultException("当前进度下不允许回滚.");
        }
    }
}
