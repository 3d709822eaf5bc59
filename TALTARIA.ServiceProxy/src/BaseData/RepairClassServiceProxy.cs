/*
 * Client for repair classes over WCF. The endpoint is read from the configuration entry named by
 * serviceName. Every write goes through CheckAcl before Channel and returns void, so failures come
 * back only as exceptions. Reads by id and by find request pass through unchanged.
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
    /// WCF client for repair classes. Create (single and list), update and delete check the
    /// "RepairClass" permissions before calling the service.
    /// </summary>
    public class RepairClassServiceProxy : ClientBase<IRepairClassService>, IRepairClassService
    {
        private const string serviceName = "RepairClassService";

        /// <summary>
        /// The address is RemoteAddress followed directly by "RepairClassService". Reading Channel
        /// here creates the channel so its Faulted event can be subscribed.
        /// </summary>
        public RepairClassServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IRepairClassService 成员

        public void CreateRepairClass(RepairClassInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairClass", "Add");
            Channel.CreateRepairClass(dto);
        }

        public void CreateRepairClassList(IList<RepairClassInfo> repairClassInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "RepairClass".
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairClass", "Add");
            Channel.CreateRepairClassList(repairClassInfos);
        }

        public void DeleteRepairClass(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairClass", "Delete");
            // Reached only after the Delete check on "RepairClass" returns without throwing.
            Channel.DeleteRepairClass(id);
        }

        public void UpdateRepairClass(RepairClassInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairClass", "Update");
            Channel.UpdateRepairClass(dto);
        }

        /// <summary>
        /// No permission check here. It returns the service's pack object for the id.
        /// </summary>
        public RepairClassPackInfo GetRepairClassPackInfo(int id)
        {
            return Channel.GetRepairClassPackInfo(id);
        }

        /// <summary>
        /// A filtered search. The response is passed back exactly as the service returned it.
        /// </summary>
        public IServices.DataResponse<RepairClassInfo> FindRepairClass(RepairClassFindRequest findRequest)
        {
            return Channel.FindRepairClass(findRequest);
        }
        #endregion
    }
}
