/*
 * Forwards node operations to the remote "ESBNodeService" channel unchanged, with no permission
 * check on any call. Create and update send the pack DTO, and get returns it. Find returns pages
 * of plain ESBNodeInfo. The upload and stock-initialisation calls pass only a node id. The second
 * region queries four kinds of upload records, each with its own request and result types, through
 * the same channel.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.ESB;
using TALTARIA.IServices.DTO.ESB;

namespace TALTARIA.ServiceProxy.ESB
{
    /// <summary>
    /// ESB代理类
    /// </summary>
    public class ESBNodeServiceProxy : ClientBase<IESBNodeService>, IESBNodeService
    {
        /// <summary>
        /// Doubles as the endpoint configuration name and the suffix appended to the configured
        /// base address.
        /// </summary>
        private const string serviceName = "ESBNodeService";

        /// <summary>
        /// Touching Channel here creates the inner channel so its ICommunicationObject Faulted
        /// event can be subscribed before any call is made.
        /// </summary>
        public ESBNodeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IESBNodeService 成员
        /// <summary>
        /// Unlike several other proxies, this create runs no CheckAcl before forwarding.
        /// </summary>
        public void CreateESBNode(ESBNodePackInfo dto)
        {
            Channel.CreateESBNode(dto);
        }

        public void DeleteESBNode(int id)
        {
            Channel.DeleteESBNode(id);
        }
        public DataResponse<ESBNodeInfo> FindESBNode(ESBNodeFindRequest findRequest)
        {
            return Channel.FindESBNode(findRequest);
        }

        public ESBNodePackInfo GetESBNodeInfo(int id)
        {
            return Channel.GetESBNodeInfo(id);
        }

        /// <summary>
        /// Only the node id is sent; this side provides no payload for the upload.
        /// </summary>
        public void UploadESBEmployee(int esbNodeID)
        {
            Channel.UploadESBEmployee(esbNodeID);
        }

        public void UploadESBNode(int esbNodeID)
        {
            Channel.UploadESBNode(esbNodeID);
        }

        /// <summary>
        /// Like the two upload calls, this takes just the node id and returns nothing.
        /// </summary>
        public void InitESBNodeStock(int esbNodeID)
        {
            Channel.InitESBNodeStock(esbNodeID);
        }

        public void UpdateESBNode(ESBNodePackInfo dto)
        {
            Channel.UpdateESBNode(dto);
        }
        #endregion
        #region 上传/更新文件代理
        /// <summary>
        /// 查询机构上传文件
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public DataResponse<ESBNodeUploadInfo> FindNodeUpload(ESBNodeUploadFindRequest findRequest)
        {
            // Each of these four finds pairs a request type with its own result type, and the
            // response is returned unchanged.
            return Channel.FindNodeUpload(findRequest);
        }
        /// <summary>
        /// 查询员工上传文件
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public DataResponse<ESBEmployeeUploadInfo> FindEmployeeUpload(ESBEmployeeUploadFindRequest findRequest)
        {
            return Channel.FindEmployeeUpload(findRequest);
        }
        /// <summary>
        /// 查询备机上传文件
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public DataResponse<ESBBeiJiUploadInfo> FindBeiJiUpload(ESBBeiJiUploadFindRequest findRequest)
        {
            return Channel.FindBeiJiUpload(findRequest);
        }
        /// <summary>
        /// 查询配件上传文件
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public DataResponse<ESBBeiPinUploadInfo> FindBeiPinUpload(ESBBeiPinUploadFindRequest findRequest)
        {
            return Channel.FindBeiPinUpload(findRequest);
        }
        #endregion

    }
}
