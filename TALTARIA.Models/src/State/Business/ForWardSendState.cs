/*
 * Forward state that allows Update, Send and Cancel. Update installs a new send state, Send moves
 * to complete and Cancel moves to cancel, and none of them raises an event. Create is not
 * overridden and still throws.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State.Business
{
    public class ForWardSendState : ForWardState
    {

        private string _progress = "待发送";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Update()
        {
            context.CurrentState = new ForWardSendState();
        }

        public override void Send()
        {
            context.CurrentState = new ForWardCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new ForWardCancelState();
        }
    }

}
