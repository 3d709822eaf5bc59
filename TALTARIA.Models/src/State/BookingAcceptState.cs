/*
 * Base for the booking states. It holds the StateContext and rejects each of its six actions with
 * a FaultException unless a subclass overrides it. Subclasses advance the booking by replacing
 * context.CurrentState.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class BookingAcceptState : IState
    {


 
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        #region Virtual Method

        public virtual void Create()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许提交.");
        }
        public virtual void Dispatch()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许操作.");
        }
        /// <summary>
        /// Its refusal text reuses the approval message rather than a receive-specific one.
        /// </summary>
        public virtual void Receive()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许审核.");
        }
        /// <summary>
        /// Distinct from Receive: in BookingAcceptReceivedState this is the step out of that state.
        /// </summary>
        public virtual void Received()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许操作.");
        }
        public virtual void Accepted()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许操作.");
        }

        public virtual void Complete()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许操作.");
        }

        #endregion


    }
}
