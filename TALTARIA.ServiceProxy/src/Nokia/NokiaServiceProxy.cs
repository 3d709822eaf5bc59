/*
 * Relays two groups of operations to the remote "NokiaService" over one WCF channel.
 * Software-version writes call CheckAcl on "NokiaSoftVersion" first, with "Add" for single and
 * list creates, "Delete" for deletes and "Update" for updates. Version reads and all accept-record
 * operations forward without a check. Accept records are found by request, deleted by a list of
 * ids, and imported from a byte array.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Nokia;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

namespace TALTARIA.ServiceProxy.Nokia
{
    /// <summary>
    /// 诺基亚软件版本代理类
    /// </summary>
    public class NokiaServiceProxy : ClientBase<INokiaService>, INokiaService
    {
        /// <summary>
        /// Both the endpoint configuration name and the suffix joined to ClientConfig's
        /// RemoteAddress.
        /// </summary>
        private const string serviceName = "NokiaService";

        public NokiaServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region INokiaSoftVersionService 成员
        /// <summary>
        /// The ACL check comes first, so if it throws, the DTO is never sent.
        /// </summary>
        public void CreateNokiaSoftVersion(NokiaSoftVersionInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NokiaSoftVersion", "Add");
            Channel.CreateNokiaSoftVersion(dto);
        }
        /// <summary>
        /// The list variant forwards the whole list in one call, with the same "Add" check used for a
        /// single record.
        /// </summary>
        public void CreateNokiaSoftVersionList(IList<NokiaSoftVersionInfo> NokiaSoftVersionInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NokiaSoftVersion", "Add");
            Channel.CreateNokiaSoftVersionList(NokiaSoftVersionInfos);
        }
        public void DeleteNokiaSoftVersion(int id)
        {
            // The id alone is forwarded once the "Delete" check has run.
            AccessControllerFactory.CreateAccessController().CheckAcl("NokiaSoftVersion", "Delete");
            Channel.DeleteNokiaSoftVersion(id);
        }

        public void UpdateNokiaSoftVersion(NokiaSoftVersionInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NokiaSoftVersion", "Update");
            Channel.UpdateNokiaSoftVersion(dto);
        }

        public NokiaSoftVersionInfo GetNokiaSoftVersionInfo(int id)
        {
            return Channel.GetNokiaSoftVersionInfo(id);
        }
        public DataResponse<NokiaSoftVersionInfo> FindNokiaSoftVersion(NokiaSoftVersionFindRequest findRequest)
        {
            return Channel.FindNokiaSoftVersion(findRequest);
        }

        #endregion

        #region INokiaAcceptService 成员

        public DataResponse<NokiaAcceptInfo> FindNokiaAccept(NokiaAcceptFindRequest findRequest)
        {
            return Channel.FindNokiaAccept(findRequest);
        }

        /// <summary>
        /// Every id in the list is sent in one call, with no permission check.
        /// </summary>
        public void DeleteNokiaAccept(IList<int> NokiaAcceptIDs)
        {
            Channel.DeleteNokiaAccept(NokiaAcceptIDs);
        }

        /// <summary>
        /// The import payload stays raw bytes here, so its format is whatever the service expects.
        /// </summary>
        public void ImportNokiaAcceptByBytes(byte[] NokiaAcceptInfoBytes)
        {
            Channel.ImportNokiaAcceptByBytes(NokiaAcceptInfoBytes);
        }
        #endregion
    }
}
