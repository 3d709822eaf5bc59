/*
 * Gives callers the IESBFaultCodeService interface locally and relays each call over a WCF channel
 * to the remote service of the same name. Each write first builds a new access controller and runs
 * CheckAcl on "ESBFaultCode" with the matching action ("Add", "Delete" or "Update"), then forwards
 * to Channel. The two reads go straight to Channel. Each instance owns one channel, created in the
 * constructor against an address built from the configured base.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.ESB;
using TALTARIA.IServices.DTO.ESB;

namespace TALTARIA.ServiceProxy.ESB
{
    /// <summary>
    ///  ESB败障代码代理类
    /// </summary>
    public class ESBFaultCodeServiceProxy : ClientBase<IESBFaultCodeService>, IESBFaultCodeService
    {
        /// <summary>
        /// Used twice: as the endpoint configuration name and as the suffix appended to the
        /// configured remote base address.
        /// </summary>
        private const string serviceName = "ESBFaultCodeService";

        /// <summary>
        /// The address is plain string concatenation: a base of X/ yields X/ESBFaultCodeService, so
        /// RemoteAddress must already end with any separator it needs. Reading Channel here creates
        /// the inner channel, which is cast to ICommunicationObject so its Faulted event can be
        /// hooked.
        /// </summary>
        public ESBFaultCodeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IESBFaultCodeService 成员

        public void CreateESBFaultCode(ESBFaultCodeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ESBFaultCode", "Add");
            Channel.CreateESBFaultCode(dto);
        }

        /// <summary>
        /// The whole list goes to the service in one call under a single "Add" check, not one check
        /// per item.
        /// </summary>
        public void CreateESBFaultCodeList(IList<ESBFaultCodeInfo> ESBFaultCodeInfoList)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ESBFaultCode", "Add");
            Channel.CreateESBFaultCodeList(ESBFaultCodeInfoList);
        }

        public void DeleteESBFaultCode(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ESBFaultCode", "Delete");
            Channel.DeleteESBFaultCode(id);
        }

        public void UpdateESBFaultCode(ESBFaultCodeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ESBFaultCode", "Update");
            Channel.UpdateESBFaultCode(dto);
        }

        public ESBFaultCodePackInfo GetESBFaultCodePackInfo(int id)
        {
            // Returns the pack DTO, while FindESBFaultCode returns pages of plain ESBFaultCodeInfo
            // rows.
            return Channel.GetESBFaultCodePackInfo(id);
        }
        public DataResponse<ESBFaultCodeInfo> FindESBFaultCode(ESBFaultCodeFindRequest findRequest)
        {
            // Search criteria travel as one request object, and the service's DataResponse comes
            // back as is.
            return Channel.FindESBFaultCode(findRequest);
        }
        #endregion
    }
}
