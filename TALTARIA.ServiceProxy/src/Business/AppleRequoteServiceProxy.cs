/*
 * Client proxy for the requote service. It implements the service contract and forwards each call
 * unchanged over a WCF channel whose address is the configured remote base address plus the
 * service name. None of its three operations runs a permission check, so any holder of an instance
 * can read, search or send a quote.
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
    /// The AppleRequoteService service client.
    /// </summary>
    public class AppleRequoteServiceProxy : ClientBase<IAppleRequoteService>, IAppleRequoteService
    {
        /// <summary>
        /// Used as both endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "AppleRequoteService";
    #region ctor


        /// <summary>
        /// Reading Channel here creates the channel during construction; once it faults, later
        /// calls on the same instance fail and a new proxy is needed.
        /// </summary>
        public AppleRequoteServiceProxy()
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
            /// 查询申请单
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public TALTARIA.IServices.DTO.AppleRequotePackInfo GetAppleRequotePackInfo(int id)
            {
                // Returns the pack object for the id as the service sends it.
                return this.Channel.GetAppleRequotePackInfo(id);
            }            


                        
                /// <summary>
        /// 查找Requote单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.AppleRequoteInfo> FindAppleRequote(TALTARIA.IServices.DTO.AppleRequoteFindRequest findRequest)
        {
            // The find request is forwarded unchanged and the DataResponse is returned as
            // received.
            return this.Channel.FindAppleRequote(findRequest);
        }
        

        #endregion
            #region 自定义服务方法

                        /// <summary>
            /// 发送报价给客户
            /// </summary>
            /// <param name="id"></param>
            /// <param name="PartFee"></param>
            /// <param name="ServiceFee"></param>
            /// <param name="RequoteTotal"></param>
            public void SendRequoteToCustomer(int id, decimal PartFee, decimal ServiceFee, decimal RequoteTotal)
            {
                // The three amounts are sent as given and are not checked against each other here:
                // a PartFee of 100, ServiceFee of 50 and RequoteTotal of 120 would still be sent.
                this.Channel.SendRequoteToCustomer(id, PartFee, ServiceFee, RequoteTotal);
            }


        #endregion

    }
}
