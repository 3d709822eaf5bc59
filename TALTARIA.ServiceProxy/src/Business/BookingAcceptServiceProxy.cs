/*
 * Client proxy for booking records. Each method forwards its arguments over a WCF channel
 * addressed at the configured remote base address plus the service name and returns the service's
 * result. Approve, Cancel and UpdateBookingAccept check a "BookingAccept" permission first;
 * lookups, note updates, printing and RollBack send directly.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using Infrastructure;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The BookingAcceptService service client.
    /// </summary>
    public class BookingAcceptServiceProxy : ClientBase<IBookingAcceptService>, IBookingAcceptService
    {
        /// <summary>
        /// Used as both endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "BookingAcceptService";
    #region ctor


        public BookingAcceptServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            // Hook up the Faulted event
            ((ICommunicationObject)this.Channel).Faulted += new EventHandler(Proxy_Faulted);
        }



    #endregion
        #region void Proxy_Faulted(object sender, EventArgs e)

		/// <summary>
		/// Handles the Faulted event of the channel.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }



        #endregion
        #region void Proxy_method

                        
                                    /// <summary>
            /// 获得预约受理信息
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public TALTARIA.IServices.DTO.BookingAcceptInfo GetBookingAcceptInfo(int id)
            {
                // Returns the booking DTO for the id as the service sends it.
                return this.Channel.GetBookingAcceptInfo(id);
            }            


                        
                                /// <summary>
            /// 获取预约受理附件
            /// </summary>
            /// <param name="BookingAcceptSerialNo"></param>
            /// <param name="yearStr"></param>
            public System.Collections.Generic.IList<TALTARIA.IServices.DTO.AppleGSX.attachment> GetBookingAcceptAttachmens(string BookingAcceptSerialNo, string yearStr, int NodeId)
            {
                // yearStr is a string and is forwarded as is, together with the serial number and
                // node id.
                return this.Channel.GetBookingAcceptAttachmens(BookingAcceptSerialNo, yearStr, NodeId);
            }            


                /// <summary>
            /// 审核通过邮寄预约受理
            /// </summary>
            public void Approve(int id,string Approver,string Brand)
            {
                // Approver and Brand are supplied by the caller, not taken from the ACL check, and
                // are sent after the "Approve" check.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("BookingAccept", "Approve");
                this.Channel.Approve(id,Approver,Brand);
            }


                /// <summary>
            /// 取消预约受理
            /// </summary>
            /// <param name="id">主键</param>
            public TALTARIA.IServices.DTO.BookingAcceptInfo Cancel(int id, string CancelReason, string CancelMan)
            {
                // The cancel reason and cancelling user go with the id after the "Cancel" check;
                // returns the service's booking DTO.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("BookingAccept", "Cancel");
                return this.Channel.Cancel(id, CancelReason, CancelMan);
            }

                        
                /// <summary>
        /// 查找BookingAccept单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.BookingAcceptInfo> FindBookingAccept(TALTARIA.IServices.DTO.BookingAcceptFindRequest findRequest)
        {
            // Forwards the find request without a permission check.
            return this.Channel.FindBookingAccept(findRequest);
        }
        

                /// <summary>
            /// 查看SAP编号
            /// </summary>
            /// <param name="dto">dto对象</param>
            public void UpdateBookingAccept(TALTARIA.IServices.DTO.BookingAcceptInfo dto)
            {
                // Sends the whole DTO to UpdateBookingAccept and is gated by the "Receive" action.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("BookingAccept", "Receive");
                this.Channel.UpdateBookingAccept(dto);
            }


                        /// <summary>
            /// 跟新收单备注
            /// </summary>
            /// <param name="id"></param>
            /// <param name="ReceiveNote"></param>
            public string UpdateReceiveNote(int id, string ReceiveNote)
            {
                // No permission check; returns the service's string result.
                return this.Channel.UpdateReceiveNote(id, ReceiveNote);
            }


                /// <summary>
            /// 打印取货单
            /// </summary>
            /// <param name="BookingAcceptID">预约维修ID</param>
            public void PrintBookingAcceptBill(int BookingAcceptID, int EmployeeID)
            {
                // Sends the booking and employee ids to the service; the proxy itself produces no
                // output.
                this.Channel.PrintBookingAcceptBill(BookingAcceptID, EmployeeID);
            }


                        
                                /// <summary>
            /// 回单
            /// </summary>
            /// <param name="id">主键</param>
            public TALTARIA.IServices.DTO.BookingAcceptInfo RollBack(int id)
            {
                // Runs without a permission check, unlike Approve and Cancel.
                return this.Channel.RollBack(id);
            }            


        #endregion

    }
}
