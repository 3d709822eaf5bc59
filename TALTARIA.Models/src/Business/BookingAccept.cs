/*
 * Holds a booking and drives its workflow through the StateContext base. Each action method puts a
 * state object in CurrentState and forwards the call to it as a BookingAcceptState. Create and
 * Dispatch install a fresh wait-dispatch state. Receive, Received, Approve and Complete first
 * rebuild the stored state with StateHelper.ParseState, so the action runs from where the booking
 * stands. BookingAcceptFaultDtl rows attach fault codes by pointing back to a booking.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.SystemManage;
using System;

namespace TALTARIA.Models.Business
{
    public class BookingAccept : StateContext
    {
        public int ID { get; set; }
        public string SerialNo { get; set; }
        public Node Node { get; set; }
        public Node BranchNode { get; set; }
        public Node MarketingNode { get; set; }
        public string BookingType { get; set; }
        public string RepairOrderID { get; set; }
        public string ProductType { get; set; }
        public string ProductBrand { get; set; }
        public string ProductFamily { get; set; }
        public string ProductColor { get; set; }
        /// <summary>
        /// TotalPrice is a string while ServicePrice is a decimal, and nothing here converts or
        /// compares the two.
        /// </summary>
        public string TotalPrice { get; set; }
        public string CustomerName { get; set; }
        public string CustomerMobileNo { get; set; }
        public string CustomerEmail { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverMobileNo { get; set; }
        public string ReceiverProvince { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverCityArea { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverPostCode { get; set; }
        public string FMSName { get; set; }
        public string FMSSerialNo { get; set; }
        public string FMSFee { get; set; }
        public string ProcessOperator { get; set; }
        /// <summary>
        /// ProcessTime, FillTime, CancelTime and GoToTime are non-nullable, so unset ones read as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ProcessTime { get; set; }
        public string ReceiveNote { get; set; }
        public string Note { get; set; }
        public DateTime FillTime { get; set; }
        public string CancelMan { get; set; }
        public DateTime CancelTime { get; set; }
        public string CancelReason { get; set; }
        public string WeChatBookingNo { get; set; }
        public string FaultDescription { get; set; }
        public string CompanyName { get; set; }
        public decimal ServicePrice { get; set; }
        public DateTime GoToTime { get; set; }
        public string OpenID { get; set; }
        public string Imei { get; set; }
        public string TXCode { get; set; }
        public string PIPLCaseID { get; set; }
        public string PosCode { get; set; }
        public string FaceDescription { get; set; }

        /// <summary>
        /// Creation always starts from the wait-dispatch state, whatever state was there before.
        /// </summary>
        public void Create()
        {
            this.CurrentState = new BookingAcceptWaitDispatchState();
            ((this.CurrentState) as BookingAcceptState).Create();
        }

        /// <summary>
        /// Like Create, this ignores the stored state and starts from a new wait-dispatch state, so
        /// dispatching never depends on the state loaded with the booking.
        /// </summary>
        public void Dispatch()
        { 
            this.CurrentState = new BookingAcceptWaitDispatchState();
            ((this.CurrentState) as BookingAcceptState).Dispatch();
        }

        /// <summary>
        /// Virtual, so a subclass can replace how receiving is driven. The base version rebuilds
        /// the stored state first. If the rebuilt state is not a BookingAcceptState, the as-cast
        /// gives null and the call throws NullReferenceException.
        /// </summary>
        public virtual void Receive()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as BookingAcceptState).Receive();
        }

        public void Received()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as BookingAcceptState).Received();
        }

        /// <summary>
        /// Forwards to the state's Complete, the same call that Complete makes, so approving and
        /// completing run the same transition.
        /// </summary>
        public void Approve()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as BookingAcceptState).Complete();
        }

        public void Complete()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            ((this.CurrentState) as BookingAcceptState).Complete();
        }
    }

    /// <summary>
    /// 预约受理的故障代码明细
    /// </summary>
    public class BookingAcceptFaultDtl
    {
        public int ID { get; set; }
        public string FaultCode { get; set; }
        public string FaultName { get; set; }
        /// <summary>
        /// The back-reference to the owning booking. BookingAccept holds no list of these rows, so
        /// they can only be found from this side.
        /// </summary>
        public BookingAccept BookingAccept { get; set; }
    }
}
