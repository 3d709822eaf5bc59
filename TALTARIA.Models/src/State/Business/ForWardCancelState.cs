/*
 * Forward state reached from the send state's Cancel; it overrides no action, so every call throws
 * the base FaultException.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State.Business
{
    public class ForWardCancelState : ForWardState
    {
        private string _progress = "已撤销";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

    }
}
