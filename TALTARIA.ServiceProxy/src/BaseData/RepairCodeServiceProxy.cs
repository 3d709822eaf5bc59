/*
 * Routes repair-code calls over a WCF channel created from the client configuration. Each write
 * first makes an access controller and checks the "RepairCode" right for that action, and only
 * then calls the service. Reads skip the check. Void writes report failure only by throwing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// WCF client for repair codes. Create (single and list), update and delete check the
    /// "RepairCode" permissions before calling the service.
    /// </summary>
    public class RepairCodeServiceProxy : ClientBase<IRepairCodeService>, IRepairCodeService
    {
        private const string serviceName = "RepairCodeService";

        /// <summary>
        /// "RepairCodeService" names the endpoint configuration and is appended directly to
        /// RemoteAddress to form the address.
        /// </summary>
        public RepairCodeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IRepairCodeService 成员

        public void CreateRepairCode(RepairCodeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairCode", "Add");
            Channel.CreateRepairCode(dto);
        }

        public void CreateRepairCodeList(IList<RepairCodeInfo> repairCodeInfos)
        {
            // The "Add" check on "RepairCode" runs before the list goes to the service in one call.
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairCode", "Add");
            Channel.CreateRepairCodeList(repairCodeInfos);
        }

        public void DeleteRepairCode(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairCode", "Delete");
            // The id is sent only after the Delete check returns. If CheckAcl throws, no delete
            // request is made.
            Channel.DeleteRepairCode(id);
        }

        public void UpdateRepairCode(RepairCodeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairCode", "Update");
            Channel.UpdateRepairCode(dto);
        }

        /// <summary>
        /// A plain read by id that returns the pack object built by the service.
        /// </summary>
        public RepairCodePackInfo GetRepairCodePackInfo(int id)
        {
            return Channel.GetRepairCodePackInfo(id);
        }

        /// <summary>
        /// A filtered search. Criteria and paging come from findRequest, and the result is returned
        /// unchanged.
        /// </summary>
        public IServices.DataResponse<RepairCodeInfo> FindRepairCode(RepairCodeFindRequest findRequest)
        {
            return Channel.FindRepairCode(findRequest);
        }
        #endregion
    }
}
