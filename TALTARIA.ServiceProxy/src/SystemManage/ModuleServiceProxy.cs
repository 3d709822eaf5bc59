/*
 * Relays module administration calls to the remote "ModuleService" channel. Add, delete and update
 * each build an access controller and check the "Module" resource with the matching action before
 * forwarding. The single get and the paged find go through unchecked.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.SystemManage;

namespace TALTARIA.ServiceProxy.SystemManage
{
    /// <summary>
    /// 模块代理类
    /// </summary>
    public class ModuleServiceProxy : ClientBase<IModuleService>, IModuleService
    {
        /// <summary>
        /// Doubles as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "ModuleService";

        public ModuleServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IModuleService 成员

        /// <summary>
        /// The pack DTO is sent only after CheckAcl returns.
        /// </summary>
        public void CreateModule(ModulePackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Module", "Add");
            Channel.CreateModule(dto);
        }

        public void DeleteModule(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Module", "Delete");
            Channel.DeleteModule(id);
        }

        public void UpdateModule(ModulePackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Module", "Update");
            Channel.UpdateModule(dto);
        }

        /// <summary>
        /// Returns the same pack type that create and update accept, while FindModule pages plain
        /// ModuleInfo rows.
        /// </summary>
        public ModulePackInfo GetModulePackInfo(int id)
        {
            return Channel.GetModulePackInfo(id);
        }
        public DataResponse<ModuleInfo> FindModule(ModuleFindRequest findRequest)
        {
            return Channel.FindModule(findRequest);
        }
        #endregion
    }
}
