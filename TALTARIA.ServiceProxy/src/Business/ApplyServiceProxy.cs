/*
 * Client proxy for the apply service. Each method forwards its DTO or id over a WCF channel
 * addressed at the configured remote base address plus the service name, and returns the ApplyInfo
 * or pack the service sends back. Save, Create, Approve and Cancel first check an "Apply"
 * permission named after the action; the two lookups send directly.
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
    /// The ApplyService service client.
    /// </summary>
    public class ApplyServiceProxy : ClientBase<IApplyService>, IApplyService
    {
        /// <summary>
        /// Used as both endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "ApplyService";
    #region ctor


        public ApplyServiceProxy()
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
            /// 编辑Apply
            /// </summary>
            /// <param name="dto">dto数据传输对象</param>
            /// <returns>数据响应，主要是当操作执行时的数据响应，比如操作失败就是显示失败原因</returns>
            public TALTARIA.IServices.DTO.ApplyInfo Save(TALTARIA.IServices.DTO.ApplyPackInfo dto)
            {
                // Gated by "Update". It takes an ApplyPackInfo and returns an ApplyInfo, the
                // reverse of the pack/info pair GetApplyPackInfo returns.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Apply", "Update");
                return this.Channel.Save(dto);
            }

                /// <summary>
            /// 新增Apply
            /// </summary>
            /// <param name="dto">dto对象</param>
            public TALTARIA.IServices.DTO.ApplyInfo Create(TALTARIA.IServices.DTO.ApplyPackInfo dto)
            {
                // Gated by "Create"; returns the service's ApplyInfo rather than the pack sent.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Apply", "Create");
                return this.Channel.Create(dto);
            }

                /// <summary>
            /// 审核Apply
            /// </summary>
            /// <param name="dto">dto对象</param>
            public TALTARIA.IServices.DTO.ApplyInfo Approve(TALTARIA.IServices.DTO.ApplyPackInfo dto)
            {
                // Approval requires the "Approve" action before the pack is sent.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Apply", "Approve");
                return this.Channel.Approve(dto);
            }

                /// <summary>
            /// 取消Apply
            /// </summary>
            /// <param name="id">主键</param>
            public TALTARIA.IServices.DTO.ApplyInfo Cancel(int id)
            {
                // Cancels by id after the "Cancel" check and returns the service's ApplyInfo.
                TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl("Apply", "Cancel");
                return this.Channel.Cancel(id);
            }

                        
                                    /// <summary>
            /// 查询申请单
            /// </summary>
            /// <param name="nodeID"></param>
            /// <param name="id"></param>
            /// <returns></returns>
            public TALTARIA.IServices.DTO.ApplyPackInfo GetApplyPackInfo(int nodeID, int id)
            {
                // Needs both the node id and the record id, and both are sent unchanged without a
                // permission check.
                return this.Channel.GetApplyPackInfo(nodeID, id);
            }            


                        
                /// <summary>
        /// 查找Apply单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.ApplyInfo> FindApply(TALTARIA.IServices.DTO.ApplyFindRequest findRequest)
        {
            // The find request is forwarded and the DataResponse returned as received.
            return this.Channel.FindApply(findRequest);
        }
        

        #endregion
    }
}
