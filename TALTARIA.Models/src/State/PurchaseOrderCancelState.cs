/*
 * Purchase-order state set by Cancel from the approve or in-stock state; every action throws the
 * base FaultException.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class PurchaseOrderCancelState : PurchaseOrderState
    {
        private string _Progress = "已撤销";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }
    }
}
