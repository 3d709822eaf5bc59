/*
 * Client-side WCF proxy for the remote AcceptScrap service. Three calls are gated by an access
 * check on resource "AcceptScrap": create under "Create", approve under "Approve" and remark
 * update under "UpdateRemark". The number check, the full update, the find and the detail get
 * forward straight to the channel. The endpoint name and the address suffix both come from
 * serviceName.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.Business
{
    public class AcceptScrapServiceProxy : ClientBase<IAcceptScrapService>, IAcceptScrapService
    {
        private const string serviceName = "AcceptScrapService";
        public AcceptScrapServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 验证维修单是否已受理报废
        /// </summary>
        public IList<string> CheckAcceptByProessNo(IList<string> pressNos, int nodeID)
        {
            // Sends the list of numbers and the node ID in one call, and returns the list of
            // strings the service produces.
            return Channel.CheckAcceptByProessNo(pressNos, nodeID);
        }
        /// <summary>
        /// 新增报废单
        /// </summary>
        public int CreateAcceptScrap(AcceptScarpPackInfo dto)
        {
            // This proxy checks the action "Create", not the "Add" used by the BaseData proxies,
            // so access rules must use that exact name.
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptScrap", "Create");
            return Channel.CreateAcceptScrap(dto);
        }
        /// <summary>
        /// 修改报废单
        /// </summary>
        public void UpdateAcceptScrap(AcceptScarpPackInfo dto)
        {
            Channel.UpdateAcceptScrap(dto);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.AcceptScrapInfo> FindAcceptScrap(TALTARIA.IServices.DTO.AcceptScrapFindRequest findRequest)
        {
            return Channel.FindAcceptScrap(findRequest);
        }
        /// <summary>
        /// 获取报废单详情
        /// </summary>
        public AcceptScarpPackInfo GetAcceptDiscardInfo(int id)
        {
            return Channel.GetAcceptDiscardInfo(id);
        }
        /// <summary>
        /// 审核
        /// </summary>
        public void ApproveScrapAccept(AcceptScarpPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptScrap", "Approve");
            Channel.ApproveScrapAccept(dto);
        }
        /// <summary>
        /// 更新报废单详情remark
        /// </summary>
        public void UpdateDtlRemark(AcceptScarpPackInfo dto)
        {
            // Remark edits have their own "UpdateRemark" action, separate from approval and
            // creation.
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptScrap", "UpdateRemark");
            Channel.UpdateDtlRemark(dto);
        }
    }
}
