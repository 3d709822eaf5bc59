/*
 * Read-only client proxy for repair-card detail rows. Its one search operation sends the find
 * request over a WCF channel addressed at the configured base address plus the service name. It
 * returns the DataResponse unchanged, without a permission check.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;
using Infrastructure;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The SalesServiceInsureCardDetailService service client.
    /// </summary>
    public class SalesServiceInsureCardDetailServiceProxy : ClientBase<ISalesServiceInsureCardDetailService>, ISalesServiceInsureCardDetailService
    {
        /// <summary>
        /// Used as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "SalesServiceInsureCardDetailService";
    #region ctor


        public SalesServiceInsureCardDetailServiceProxy()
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
        /// 查找SalesServiceInsureCardDetail单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.Business.SalesServiceInsureCardDetailInfo> FindRequest(TALTARIA.IServices.DTO.Business.SalesServiceInsureCardDetailFindRequest findRequest)
        {
            // The method is named FindRequest after the contract operation; which rows come back
            // is decided by the service.
            return this.Channel.FindRequest(findRequest);
        }
        

        #endregion

    }
}
