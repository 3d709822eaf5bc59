/*
 * Base for the sale-bill states. It holds the StateContext and rejects each of its six actions
 * with a FaultException unless a subclass overrides it.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class SaleBillState : IState
    {


        /// <summary>
        /// Subclass actions read and replace context.CurrentState, so this must be set before any
        /// action is called.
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

        public virtual void OutStock()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许出库.");
        }

        /// <summary>
        /// SaleBillStartState does not override this, so a bill still at 待提交 cannot be cancelled
        /// and the call throws.
        /// </summary>
        public virtual void Cancel()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许撤销.");
        }

        public virtual void Rollback()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许回滚.");
        }

        #endregion
    }


}
