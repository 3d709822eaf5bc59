/*
 * Read-only client proxy for function-check results. Its one operation sends the bill detail id
 * over a WCF channel addressed at the configured base address plus the service name and returns
 * the service's result rows, with no permission check.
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
    /// The CheckBillResultDetailService service client.
    /// </summary>
    public class CheckBillResultDetailServiceProxy : ClientBase<ICheckBillResultDetailService>, ICheckBillResultDetailService
    {
        /// <summary>
        /// Used as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "CheckBillResultDetailService";
    #region ctor


        public CheckBillResultDetailServiceProxy()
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
        /// 获取单功能测试结果表
        /// </summary>
        /// <param name="CheckBillDetailId">CheckBillDetailID</param>
        public System.Collections.Generic.IEnumerable<TALTARIA.IServices.DTO.Business.CheckBillResultDetailInfo> GetBillResultDetailList(int CheckBillDetailId)
        {
            // The sequence is built by WCF deserialization, so it is already materialized when
            // this method returns.
            return this.Channel.GetBillResultDetailList(CheckBillDetailId);
        }
        

        #endregion

    }
}
