/*
 * Client proxy for repair cards. Search, fetch, create, edit, progress update and submit each
 * forward their arguments over a WCF channel addressed at the configured base address plus the
 * service name. None of them performs a permission check. Create returns the service's card DTO,
 * while edit, progress and submit return the service's string result.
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
    /// The SalesServiceInsureCardService service client.
    /// </summary>
    public class SalesServiceInsureCardServiceProxy : ClientBase<ISalesServiceInsureCardService>, ISalesServiceInsureCardService
    {
        /// <summary>
        /// Used as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "SalesServiceInsureCardService";
    #region ctor


        public SalesServiceInsureCardServiceProxy()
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
        /// 查找SalesServiceInsureCard单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.Business.SalesServiceInsureCardInfo> FindRequest(TALTARIA.IServices.DTO.Business.SalesServiceInsureCardFindRequest findRequest)
        {
            return this.Channel.FindRequest(findRequest);
        }
        

                
        /// <summary>
        /// 获取维修卡单
        /// </summary>
        /// <returns></returns>
        public TALTARIA.IServices.DTO.Business.SalesServiceInsureCardInfo FindById(int id)
        {
            // Returns the card DTO for the id as the service sends it.
            return this.Channel.FindById(id);
        }
        

                
        /// <summary>
        /// 创建维修卡单
        /// </summary>
        /// <param name="data">基本信息</param>
        /// <returns></returns>
        public TALTARIA.IServices.DTO.Business.SalesServiceInsureCardInfo Create(TALTARIA.IServices.DTO.Business.SalesServiceInsureCardInfo data)
        {
            // Returns the DTO the service sends back rather than the one passed in.
            return this.Channel.Create(data);
        }
        

                
        /// <summary>
        /// 编辑维修卡单信息
        /// </summary>
        /// <param name="dto">基本信息</param>
        /// <returns></returns>
        public string Edit(TALTARIA.IServices.DTO.Business.SalesServiceInsureCardInfo dto)
        {
            // Sends the whole DTO and returns the service's string.
            return this.Channel.Edit(dto);
        }
        

                
        /// <summary>
        /// 编辑维修卡单进度
        /// </summary>
        /// <param name="id"></param>
        /// <param name="Progress"></param>
        /// <returns></returns>
        public string UpdateProgress(int id, string Progress)
        {
            // Progress is a free string; no allowed values are checked here.
            return this.Channel.UpdateProgress(id, Progress);
        }
        

                
        /// <summary>
        /// 提交维修卡前端用户
        /// </summary>
        /// <param name="id">订单ID</param>
        /// <param name="detailList">子订单信息</param>
        /// <returns></returns>
        public string Submit(int id, System.Collections.Generic.List<TALTARIA.IServices.DTO.Business.SalesServiceInsureCardDetailInfo> detailList)
        {
            // The order id and its full detail list go to the service in one request.
            return this.Channel.Submit(id, detailList);
        }
        

        #endregion

    }
}
