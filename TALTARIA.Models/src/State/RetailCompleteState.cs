/*
 * Retail state reached by Approve or OutStock, both of which raise a SubmittedEvent; no action is
 * allowed afterwards.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class RetailCompleteState : RetailState
    {
        private string _progress = "已完成";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
    }
}
