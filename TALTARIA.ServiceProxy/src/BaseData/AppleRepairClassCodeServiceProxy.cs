/*
 * Forwards repair class code operations from the client to the remote service through WCF's
 * ClientBase channel. The constructor picks the endpoint configuration named by serviceName,
 * points it at the configured remote address with that name appended, and hooks the channel's
 * Faulted event. Create, bulk create, delete and update each get a fresh access controller from
 * AccessControllerFactory and check the "AppleRepairClassCode" resource with an action name before
 * calling the channel. The two gets and the find call go to the channel directly.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.BaseData;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// Proxy for the remote AppleRepairClassCodeService; create (single and list), delete and
    /// update are permission-checked.
    /// </summary>
    public class AppleRepairClassCodeServiceProxy : ClientBase<IAppleRepairClassCodeService>, IAppleRepairClassCodeService
    {
        /// <summary>
        /// Serves both as the endpoint configuration name handed to ClientBase and as the last
        /// segment of the remote address, so the client configuration needs an endpoint with
        /// exactly this name.
        /// </summary>
        private const string serviceName = "AppleRepairClassCodeService";
        /// <summary>
        /// The address is built by plain concatenation with no separator added, so a RemoteAddress
        /// without a trailing slash would run straight into the service name.
        /// </summary>
        public AppleRepairClassCodeServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateAppleRepairClassCode(AppleRepairClassCodeInfo dto)
        {
            // The check comes before the channel call, so if CheckAcl throws, nothing is sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleRepairClassCode", "Add");
            Channel.CreateAppleRepairClassCode(dto);
        }

        /// <summary>
        /// Bulk create makes the same "Add" check that single create makes.
        /// </summary>
        public void CreateAppleRepairClassCodeList(IList<AppleRepairClassCodeInfo> AppleRepairClassCodeInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleRepairClassCode", "Add");
            Channel.CreateAppleRepairClassCodeList(AppleRepairClassCodeInfos);
        }

        public void DeleteAppleRepairClassCode(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleRepairClassCode", "Delete");
            Channel.DeleteAppleRepairClassCode(id);
        }

        public void UpdateAppleRepairClassCode(AppleRepairClassCodeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleRepairClassCode", "Update");
            Channel.UpdateAppleRepairClassCode(dto);

        }
        public TALTARIA.IServices.DTO.AppleGSX.AppleRepairClassCodeInfo GetAppleRepairClassCodeInfo(int id)
        {
            return Channel.GetAppleRepairClassCodeInfo(id);
        }
        /// <summary>
        /// Both filter strings are forwarded unchanged; the proxy does no null or empty check of
        /// its own.
        /// </summary>
        public IList<AppleRepairClassCodeInfo> GetAppleRepairClassCodeInfoByPName(string ProductName, string DamageType)
        {
            return Channel.GetAppleRepairClassCodeInfoByPName(ProductName, DamageType);
        }
        public DataResponse<TALTARIA.IServices.DTO.AppleGSX.AppleRepairClassCodeInfo> FindAppleRepairClassCode(TALTARIA.IServices.DTO.AppleGSX.AppleRepairClassCodeFindRequest findRequest)
        {
            return Channel.FindAppleRepairClassCode(findRequest);
        }
    }
}
