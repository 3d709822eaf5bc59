/*
 * Read-only client proxy for the booking log. Its single search operation forwards the find
 * request over a WCF channel addressed at the configured base address plus the service name. It
 * returns the service's DataResponse without a permission check.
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
    /// The BookingAcceptLogService service client.
    /// </summary>
    public class BookingAcceptLogServiceProxy : ClientBase<IBookingAcceptLogService>, IBookingAcceptLogService
    {
        /// <summary>
        /// Serves as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "BookingAcceptLogService";
    #region ctor


        public BookingAcceptLogServiceProxy()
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
        /// 查找BookingAcceptLog单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.BookingAcceptLogInfo> FindBookingAcceptLog(TALTARIA.IServices.DTO.BookingAcceptLogFindRequest findRequest)
        {
            // The request is sent as given; which log rows come back is decided by the service.
            return this.Channel.FindBookingAcceptLog(findRequest);
        }
        

        #endregion
    }
}
