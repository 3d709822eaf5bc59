/*
 * Forwards area operations to the remote area service through a WCF ClientBase channel. The
 * endpoint is named by serviceName and addressed at the configured remote address plus that name.
 * Create, bulk create, delete and update each build a new access controller and check resource
 * "Area" with "Add", "Delete" or "Update" before the channel call. The single get and the find
 * call reach the channel without a check.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.BaseData;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// Proxy for the remote AreaService; every write call is permission-checked.
    /// </summary>
    public class AreaServiceProxy : ClientBase<IAreaService>, IAreaService
    {
        private const string serviceName = "AreaService";
        /// <summary>
        /// Subscribes Proxy_Faulted to the channel's Faulted event, which is reached by casting
        /// Channel to ICommunicationObject.
        /// </summary>
        public AreaServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateArea(TALTARIA.IServices.DTO.AreaInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Area", "Add");
            Channel.CreateArea(dto);
        }

        /// <summary>
        /// Bulk create needs the "Add" permission.
        /// </summary>
        public void CreateAreaList(IList<TALTARIA.IServices.DTO.AreaInfo> areaInfos){
            AccessControllerFactory.CreateAccessController().CheckAcl("Area", "Add");
            Channel.CreateAreaList(areaInfos);
        }

        public void DeleteArea(int id)
        {
            // Delete is gated by its own "Delete" action; the id is forwarded with no range check
            // in the proxy.
            AccessControllerFactory.CreateAccessController().CheckAcl("Area", "Delete");
			Channel.DeleteArea(id);
        }

        public void UpdateArea(TALTARIA.IServices.DTO.AreaInfo dto){
            AccessControllerFactory.CreateAccessController().CheckAcl("Area", "Update");
			Channel.UpdateArea(dto);
            
        }
        public TALTARIA.IServices.DTO.AreaInfo GetAreaInfo(int id)
        {
            return Channel.GetAreaInfo(id);
        }
	    /// <summary>
	    /// The find request goes over unchanged, and the service's DataResponse is returned as is.
	    /// </summary>
	    public DataResponse<TALTARIA.IServices.DTO.AreaInfo> FindArea(TALTARIA.IServices.DTO.AreaFindRequest findRequest)
        {
            return Channel.FindArea(findRequest);
        }
    }
}
