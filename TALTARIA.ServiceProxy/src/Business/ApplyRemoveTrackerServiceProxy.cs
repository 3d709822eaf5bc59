/*
 * Client proxy for the GPS tracker removal application service. It forwards each call over a WCF
 * channel addressed at the configured remote base address plus the service name. Create, delete,
 * update and ToFinish first check an "ApplyRemoveTracker" permission and only then send. The
 * lookups, the summary and the node lists go straight through, and all results come back as the
 * service returns them.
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
    /// The ApplyRemoveTrackerService service client.
    /// </summary>
    public class ApplyRemoveTrackerServiceProxy : ClientBase<IApplyRemoveTrackerService>, IApplyRemoveTrackerService
    {
        /// <summary>
        /// Used as the endpoint configuration name and appended to RemoteAddress to form the
        /// address.
        /// </summary>
        private const string serviceName = "ApplyRemoveTrackerService";
    #region ctor


        /// <summary>
        /// Reading Channel creates the channel here; a faulted channel cannot be reused, so a new
        /// proxy is needed after a fault.
        /// </summary>
        public ApplyRemoveTrackerServiceProxy()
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
            /// 创建ApplyRemoveTracker信息
            /// </summary>
            /// <param name="dto">ApplyRemoveTrackerInfo信息</param>
            public void CreateApplyRemoveTracker(TALTARIA.IServices.DTO.ApplyRemoveTrackerInfo dto)
            {
                // Creation is gated by the "Add" action, not "Create", so the ACL entry checked is
                // "Add".
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("ApplyRemoveTracker", "Add");
                this.Channel.CreateApplyRemoveTracker(dto);
            }


            /// <summary>
            /// 删除ApplyRemoveTracker信息
            /// </summary>
            /// <param name="id">主键</param>
            public void DeleteApplyRemoveTracker(int id)
            {
                // Deletes by id after a "Delete" check; the id is not validated on the client.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("ApplyRemoveTracker", "Delete");
                this.Channel.DeleteApplyRemoveTracker(id);
            }


            /// <summary>
            /// 更新ApplyRemoveTracker信息
            /// </summary>
            /// <param name="dto">ApplyRemoveTrackerInfo对象</param>
            public void UpdateApplyRemoveTracker(TALTARIA.IServices.DTO.ApplyRemoveTrackerInfo dto)
            {
                // Gated by "Update"; the DTO is sent whole.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("ApplyRemoveTracker", "Update");
                this.Channel.UpdateApplyRemoveTracker(dto);
            }


                        
                                    /// <summary>
            /// 获得ApplyRemoveTracker信息
            /// </summary>
            /// <param name="id"></param>
            /// <returns></returns>
            public TALTARIA.IServices.DTO.ApplyRemoveTrackerInfo GetApplyRemoveTrackerInfo(int id)
            {
                return this.Channel.GetApplyRemoveTrackerInfo(id);
            }            


                        
                /// <summary>
        /// 查找ApplyRemoveTracker单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.ApplyRemoveTrackerInfo> FindApplyRemoveTracker(TALTARIA.IServices.DTO.ApplyRemoveTrackerFindRequest findRequest)
        {
            // Forwards the find request and returns the DataResponse unchanged.
            return this.Channel.FindApplyRemoveTracker(findRequest);
        }
        

                
        /// <summary>
        /// 查看全部待拆GPS数据
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.ApplyRemoveTrackerInfo> GetWaitApplyRemoveTracker(TALTARIA.IServices.DTO.ApplyRemoveTrackerFindRequest findRequest)
        {
            // Takes the same find-request type as FindApplyRemoveTracker but calls the separate
            // pending-items operation.
            return this.Channel.GetWaitApplyRemoveTracker(findRequest);
        }
        

                            /// <summary>
        /// 查看全部待拆GPS汇总数据
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DTO.StockBrandPackInfo GetWaitApplyBrandAndProductType(TALTARIA.IServices.DTO.ApplyRemoveTrackerFindRequest findRequest)
        {
            // Same request type again, but returns a brand-and-product summary pack instead of
            // rows.
            return this.Channel.GetWaitApplyBrandAndProductType(findRequest);
        }
        

                /// <summary>
        /// 设置拆装GPS申请状态为已完成
        /// </summary>
        /// <param name="ids">拆装GPS申请记录ID集合</param>
        public void ToFinish(System.Collections.Generic.IList<int> ids)
        {
            TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("ApplyRemoveTracker", "ToFinish");
            // The whole id list is sent in one request after the "ToFinish" check; the list is not
            // checked for being empty.
            this.Channel.ToFinish(ids);
        }
        

                        
                                    /// <summary>
            /// 获取所有节点
            /// </summary>
            public System.Collections.Generic.IEnumerable<TALTARIA.IServices.DTO.NodeInfo> GetAllNodes()
            {
                // Takes no filter and returns the service's full node sequence.
                return this.Channel.GetAllNodes();
            }            


                        
                                    /// <summary>
            /// 获取具备拆GPS权限的所有节点
            /// </summary>
            public System.Collections.Generic.IEnumerable<TALTARIA.IServices.DTO.NodeInfo> GetAllNodeByApply(int LoginNodeID, string code)
            {
                // LoginNodeID and code are forwarded as given; the proxy does no node filtering of
                // its own.
                return this.Channel.GetAllNodeByApply(LoginNodeID,code);
            }            


        #endregion
    }
}
