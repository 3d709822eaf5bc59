/*
 * Client-side WCF proxy for node mappings that forwards create, bulk create, delete, update, get
 * and find to the channel. Each write runs a client-side KingdeeNodeMap ACL check first with the
 * action Add, Delete or Update. Get and find are sent unchecked. The service name is both the
 * endpoint configuration name and the suffix added to RemoteAddress.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;

namespace TALTARIA.ServiceProxy.Business
{
    public class KingdeeNodeMapServiceProxy : ClientBase<IKingdeeNodeMapService>, IKingdeeNodeMapService
    {
        const string serviceName = "KingdeeNodeMapService";
        public KingdeeNodeMapServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

		public void CreateKingdeeNodeMap(KingdeeNodeMapInfo dto)
		{
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeNodeMap", "Add");
			Channel.CreateKingdeeNodeMap(dto);
		}

        public void CreateKingdeeNodeMapList(IList<KingdeeNodeMapInfo> KingdeeNodeMapInfos)
        {

            // The bulk create runs the same ACL check as the single create.
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeNodeMap", "Add");
            // The whole list goes in one call after a single check, so permission is not checked
            // again per item, and an empty list is still sent.
            Channel.CreateKingdeeNodeMapList(KingdeeNodeMapInfos);
        }

        public void DeleteKingdeeNodeMap(int id)
		{
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeNodeMap", "Delete");
			// An exception from the Delete check stops the id from ever reaching the service.
			Channel.DeleteKingdeeNodeMap(id);
		}

		public void UpdateKingdeeNodeMap(KingdeeNodeMapInfo dto)
		{
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeNodeMap", "Update");
			// The Update action is checked separately from Add, so a user may be allowed to create
			// mappings but not change them.
			Channel.UpdateKingdeeNodeMap(dto);
		}

		public KingdeeNodeMapInfo GetKingdeeNodeMapInfo(int id)
		{
			return Channel.GetKingdeeNodeMapInfo(id);
		}

        public DataResponse<KingdeeNodeMapInfo> FindKingdeeNodeMap(KingdeeNodeMapFindRequest findRequest)
		{
			return Channel.FindKingdeeNodeMap(findRequest);
		}

    }
}
