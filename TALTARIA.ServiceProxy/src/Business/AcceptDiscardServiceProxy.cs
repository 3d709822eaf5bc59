/*
 * Client-side WCF proxy for the discard-record service. It implements the same service contract
 * and forwards each call over a channel that ClientBase builds from the endpoint configuration
 * named by serviceName. The endpoint address is the configured remote base address followed by the
 * service name. Creating a record runs an access-control check first, while the two read
 * operations go straight to the channel.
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
    /// The AcceptDiscardService service client.
    /// </summary>
    public class AcceptDiscardServiceProxy : ClientBase<IAcceptDiscardService>, IAcceptDiscardService
    {
        /// <summary>
        /// Used both as the endpoint configuration name and as the address suffix, so it must match
        /// the configuration entry and the remote service path.
        /// </summary>
        private const string serviceName = "AcceptDiscardService";
    #region ctor


        /// <summary>
        /// ClientBase takes the binding from the named configuration but uses the address built
        /// here by plain concatenation, so any separator between base address and name must already
        /// be part of the configured base address.
        /// </summary>
        public AcceptDiscardServiceProxy()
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
        /// 创建弃机信息
        /// </summary>
        /// <param name="acceptDiscardInfo">弃机信息实体</param>
        public void CreateAcceptDiscard(TALTARIA.IServices.DTO.AcceptDiscardInfo acceptDiscardInfo)
        {
            // The ACL check on "AcceptDiscard" with action "Create" runs before the remote call,
            // so the request is sent only after the check has returned.
            TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("AcceptDiscard", "Create");
            this.Channel.CreateAcceptDiscard(acceptDiscardInfo);
        }

        

                
        /// <summary>
        /// 根据ID查找弃机实体信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns>弃机实体</returns>
        public TALTARIA.IServices.DTO.AcceptDiscardInfo GetAcceptDiscardInfo(int id)
        {
            return this.Channel.GetAcceptDiscardInfo(id);
        }

        

                
        /// <summary>
        /// 查找弃机单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.AcceptDiscardInfo> FindAcceptDiscard(TALTARIA.IServices.DTO.AcceptDiscardFindRequest findRequest)
        {
            // The find request is sent as given; filtering and the contents of the DataResponse
            // come from the service.
            return this.Channel.FindAcceptDiscard(findRequest);
        }
        

        #endregion

    }
}
