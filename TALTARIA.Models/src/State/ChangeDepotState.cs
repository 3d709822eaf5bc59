/*
 * Base for the change-depot states. Create, Approve, Update and Cancel each throw a FaultException
 * unless a subclass overrides them. Its own Progress stays null, so StateHelper does not register
 * this type itself.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class ChangeDepotState : IState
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

        public virtual void Update()
        {
            throw new FaultException("当前进度下不允许更新.");
        }

        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许撤销.");
        }
    }
}
