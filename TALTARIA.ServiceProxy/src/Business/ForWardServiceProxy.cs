/*
 * Client-side WCF proxy for the remote ForWard service, whose endpoint name and address suffix
 * both come from serviceName. None of its calls runs an access check: find, get, create, update
 * and delete all go straight to the channel. Create and update return the int the service sends
 * back; delete returns nothing.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO.Business;

using TALTARIA.IServices.Business;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.Business
{
    public class ForWardServiceProxy : ClientBase<IForWardService>, IForWardService
    {
        private const string serviceName = "ForWardService";
        public ForWardServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询转发QQ
        /// </summary>
        public DataResponse<ForWardInfo> FindForWard(ForWardFindRequest findRequest)
        {
            return Channel.FindForWard(findRequest);
        }

        /// <summary>
        /// 获取转发chat的详情
        /// </summary>
        public ForWardPackInfo GetForWardPackInfo(int id)
        {
            return Channel.GetForWardPackInfo(id);
        }

        /// <summary>
        /// 新增转发chat
        /// </summary>
        public int CreateForWard(ForWardPackInfo dto)
        {
            // The int result of creation is returned unchanged from the service.
            return Channel.CreateForWard(dto);
        }

        /// <summary>
        /// 修改转发chat
        /// </summary>
        public int UpdateForWard(ForWardPackInfo dto)
        {
            return Channel.UpdateForWard(dto);
        }

        /// <summary>
        /// 删除转发chat
        /// </summary>
        public void DeleteForWard(int id)
        {
            // Forwards the id with no access check and no check of its own.
            Channel.DeleteForWard(id);
        }
    }
}
