/*
 * Base for the production states. Create throws a FaultException unless a subclass overrides it.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class WorkSerialNoProduceState : IState
    {
        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        #region Virtual Method

        public virtual void Create()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许提交.");
        }

        /// <summary>
        /// Unlike Create, Cancel is a no-op by default, so calling it in a state that does not
        /// override it changes nothing.
        /// </summary>
        public virtual void Cancel()
        {
        }

        #endregion
    }
}
