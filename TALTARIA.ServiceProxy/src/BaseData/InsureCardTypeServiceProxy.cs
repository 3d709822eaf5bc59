/*
 * Client-side WCF proxy for the remote InsureCardType service, using the endpoint named by
 * serviceName at the configured remote address with that name appended. Single create, list
 * import, delete and update each check resource "InsureCardType" through a new access controller
 * before the channel call; import shares the "Add" action with create. The get and find calls
 * forward without a check.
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
    /// Proxy for the remote InsureCardTypeService; create, import, delete and update are checked.
    /// </summary>
    public class InsureCardTypeServiceProxy : ClientBase<IInsureCardTypeService>, IInsureCardTypeService
    {
        private const string serviceName = "InsureCardTypeService";
        /// <summary>
        /// The Faulted handler is attached through the ICommunicationObject view of the channel,
        /// the interface that carries WCF's state events.
        /// </summary>
        public InsureCardTypeServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateInsureCardType(InsureCardTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InsureCardType", "Add");
            Channel.CreateInsureCardType(dto);
        }

        /// <summary>
        /// Import sends the whole list; "Add" permission needed.
        /// </summary>
        public void ImportInsureCardTypes(IList<InsureCardTypeInfo> InsureCardTypeInfos){
            AccessControllerFactory.CreateAccessController().CheckAcl("InsureCardType", "Add");
            // The whole list travels in one remote call; the proxy does nothing with its contents.
            Channel.ImportInsureCardTypes(InsureCardTypeInfos);
        }

        public void DeleteInsureCardType(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InsureCardType", "Delete");
			Channel.DeleteInsureCardType(id);
        }

        public void UpdateInsureCardType(InsureCardTypeInfo dto){
            AccessControllerFactory.CreateAccessController().CheckAcl("InsureCardType", "Update");
			Channel.UpdateInsureCardType(dto);
            
        }
        public TALTARIA.IServices.DTO.InsureCardTypeInfo GetInsureCardTypeInfo(int id)
        {
            return Channel.GetInsureCardTypeInfo(id);
        }
	    /// <summary>
	    /// The find request goes over unchanged, and the service's DataResponse is returned as is.
	    /// </summary>
	    public DataResponse<TALTARIA.IServices.DTO.InsureCardTypeInfo> FindInsureCardType(TALTARIA.IServices.DTO.InsureCardTypeFindRequest findRequest)
        {
            return Channel.FindInsureCardType(findRequest);
        }
    }
}
