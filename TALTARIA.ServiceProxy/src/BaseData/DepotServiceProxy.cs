/*
 * Client side of the depot contract. Each method passes its arguments unchanged to the WCF Channel
 * and returns what it returns. The channel is built from the named endpoint configuration and
 * ClientConfig's RemoteAddress, and the constructor subscribes to its Faulted event. Guarded calls
 * ask the factory for a new access controller every time instead of holding one in the proxy.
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
    /// WCF client for depots. Create (single and list), update and delete check the "Depot" permissions
    /// before calling the service.
    /// </summary>
    public class DepotServiceProxy : ClientBase<IDepotService>, IDepotService
    {
        /// <summary>
        /// Used both as the endpoint configuration name and appended to RemoteAddress. Because the
        /// two are joined directly, RemoteAddress must already end in whatever separator the
        /// address needs.
        /// </summary>
        private const string serviceName = "DepotService";

        /// <summary>
        /// The endpoint name and address suffix are both "DepotService".
        /// </summary>
        public DepotServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IDepotService 成员

        public void CreateDepot(DepotInfo dto)
        {
            // The check runs before the remote call, so the service is reached only after CheckAcl
            // returns.
            AccessControllerFactory.CreateAccessController().CheckAcl("Depot", "Add");
            Channel.CreateDepot(dto);
        }

        public void CreateDepotList(IList<DepotInfo> depotInfos)
        {
            // One "Add" check covers the whole list, not one check per entry.
            AccessControllerFactory.CreateAccessController().CheckAcl("Depot", "Add");
            Channel.CreateDepotList(depotInfos);
        }

        public void DeleteDepot(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Depot", "Delete");
            Channel.DeleteDepot(id);
        }

        public void UpdateDepot(DepotInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Depot", "Update");
            Channel.UpdateDepot(dto);
        }

        public DepotPackInfo GetDepotPackInfo(int id)
        {
            // Reads make no permission check and go straight to the channel.
            return Channel.GetDepotPackInfo(id);
        }

        public IServices.DataResponse<DepotInfo> FindDepot(DepotFindRequest findRequest)
        {
            return Channel.FindDepot(findRequest);
        }

        public IEnumerable<DepotInfo> FindByNodeID(int nodeID)
        {
            return Channel.FindByNodeID(nodeID);
        }

        /// <summary>
        /// Takes the same arguments as FindDepotByName below, and both are passed straight through.
        /// </summary>
        public DepotInfo FindBy(int nodeID, String depotNames)
        {
            return Channel.FindBy(nodeID, depotNames);
        }

        public DepotInfo FindDepotByName(int nodeID, String depotNames)
        {
            return Channel.FindDepotByName(nodeID, depotNames);
        }
        #endregion
    }
}
