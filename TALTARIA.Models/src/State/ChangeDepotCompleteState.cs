/*
 * Change-depot state set by the approve state's Approve; no action is overridden, so each one
 * throws a FaultException.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class ChangeDepotCompleteState : ChangeDepotState
    {
        private string _Progress = "已完成";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }
    }
}
