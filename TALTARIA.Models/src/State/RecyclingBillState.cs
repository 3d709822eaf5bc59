/*
 * Base for the recycling-bill states. It holds the StateContext and turns each of Create, Update,
 * Approve and Cancel into a FaultException unless a subclass overrides it.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class RecyclingBillState : IState
    {
        /// <summary>
        /// Transitions write the next state into this context's CurrentState, so it must be set
        /// before any action runs.
        /// </summary>
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        #region Virtual Method

        public virtual void Create()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许提交.");
        }

        public virtual void Update()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许修改.");
        }

        public virtual void Approve()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许审核.");
        }

        public virtual void Cancel()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许撤销.");
        }

        #endregion
    }
 
}
