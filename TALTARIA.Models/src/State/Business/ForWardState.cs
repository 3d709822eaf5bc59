/*
 * Base for the forward states in the Business sub-namespace. Create, Update, Send and Cancel each
 * throw a FaultException unless overridden. Its own Progress is null, so StateHelper registers
 * only subclasses, under the ForWardState key prefix.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State.Business
{
    public class ForWardState : IState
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

        public virtual void Send()
        {
            throw new FaultException("当前进度下不允许发送.");
        }

        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许撤销.");
        }
    }
}
