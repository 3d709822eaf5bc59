/*
 * Base for the test-bill states. It holds the StateContext, and Create and Approve throw a
 * FaultException unless a subclass overrides them.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class KBBTestBillState : IState
    {
 

        public StateContext context { get; set; }

        public virtual string Progress { get; set; }

        #region Virtual Method

        public virtual void Create()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许提交.");
        }

        public virtual void Approve()
        {
            throw new System.ServiceModel.FaultException("当前进度下不允许审核.");
        }

        #endregion

 
    }
}
