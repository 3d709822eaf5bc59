/*
 * Detection step of an accept. Detect runs the stock check, then sends the context to processing
 * when IsConfirm is set, or otherwise straight to pickup with a return ProcessMode, and finally
 * raises SubmittedEvent.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptDetectState : AcceptState
    {
        private string _Progress = "待检测";
        public override string Progress
        {
            get
            {
                return _Progress;
            }

            set
            {
                _Progress = value;
            }
        }


        public override void Detect()
        {
            // The context must be an Accept; otherwise f is null and the next call throws.
            var f = context as Accept;
            // 不必出库
            f.CheckIfMustInStock();

            // 不保修，账务处理
            if (f.IsConfirm)
            {

                context.CurrentState = new AcceptProcessState();

            }
            else
            {
                context.CurrentState = new AcceptTakeState();
                // 换机 maps to 不换退回, and every other AcceptType maps to 不修退回.
                f.ProcessMode = f.AcceptType.Equals("换机") ? "不换退回" : "不修退回";
            }

            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }


        public override void Cancel()
        {
            context.CurrentState = new AcceptCancelState();
        }



    }
}
