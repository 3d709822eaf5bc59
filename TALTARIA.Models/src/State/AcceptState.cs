/*
 * Base for the accept states. It holds the StateContext and compares states by the Progress label
 * each subclass fixes. Each action throws a FaultException unless a subclass overrides it to swap
 * context.CurrentState.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;
using System.ServiceModel;

namespace TALTARIA.Models.State
{
    public class AcceptState : IState
    {


        // 当前受理单对象
        public StateContext context { get; set; }

        // 当前进度
        public virtual string Progress { get; set; }

        /// <summary>
        /// Equality ignores instance identity: two separate AcceptDetectState objects both report
        /// 待检测 and so compare equal. The argument's Progress must not be null.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (!(obj is AcceptState))
                return false;

            // Return true if the fields match:
            return (obj as AcceptState).Progress.Equals(Progress);
        }

        /// <summary>
        /// Offsets the reference-based object hash by 27; Progress plays no part in it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() + 27; ;
        }

        #region Virtual Method

        // 提交
        public virtual void Create()
        {
            throw new FaultException("当前进度下不允许提交.");
        }

        // 锁定
        public virtual void RTSLock()
        {
            // Shares the submit message used by Create, so the text alone does not tell the two
            // refusals apart.
            throw new FaultException("当前进度下不允许提交.");
        }

        // 检测
        public virtual void Detect()
        {
            throw new FaultException("当前进度下不允许检测.");
        }

        // 处理
        public virtual void Process()
        {
            throw new FaultException("当前进度下不允许处理.");
        }

        // 取机
        public virtual void Take()
        {
            throw new FaultException("当前进度下不允许取机.");
        }    

        // 撤销
        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许撤销.");
        }

        // 报废
        public virtual void Discard()
        {
            throw new FaultException("当前进度下不允许报废.");
        }

        // 回滚
        public virtual void Rollback()
        {
            throw new FaultException("当前进度下不允许回滚.");
        }

        #endregion


    }
}
