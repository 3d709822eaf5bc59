/*
 * Base for the stock-out states. Each action throws unless overridden, but with System.Exception
 * instead of the FaultException used by the other state bases, so a catch for FaultException alone
 * does not handle these errors.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class OutStockState : IState
    {
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        public virtual void Create()
        {
            throw new Exception("当前进度下不允许提交.");
        }

        public virtual void Update()
        {
            throw new Exception("当前进度下不允许提交.");
        }

        public virtual void Approve()
        {
            throw new Exception("当前进度下不允许审核.");
        }


        public virtual void Cancel()
        {
            throw new Exception("当前进度下不允许撤销.");
        }
    }
}
