/*
 * Client-side WCF proxy for the remote KingdeeCustomerMap service, with its endpoint name and
 * address suffix both taken from serviceName. Create, list create, delete and update check
 * resource "KingdeeCustomerMap" through a fresh access controller before calling the channel. The
 * get, find and test calls reach the channel with no check.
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
    /// Proxy for the remote KingdeeCustomerMapService; create (single and list), delete and
    /// update are checked.
    /// </summary>
    public class KingdeeCustomerMapServiceProxy : ClientBase<IKingdeeCustomerMapService>, IKingdeeCustomerMapService
    {
        private const string serviceName = "KingdeeCustomerMapService";
        /// <summary>
        /// The address is RemoteAddress followed directly by serviceName, with no separator
        /// inserted between them.
        /// </summary>
        public KingdeeCustomerMapServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateKingdeeCustomerMap(KingdeeCustomerMapInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeCustomerMap", "Add");
            Channel.CreateKingdeeCustomerMap(dto);
        }

        public void CreateKingdeeCustomerMapList(IList<KingdeeCustomerMapInfo> KingdeeCustomerMapInfos){
            // The list create uses the same "Add" action as single create, so one action name
            // gates both.
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeCustomerMap", "Add");
            Channel.CreateKingdeeCustomerMapList(KingdeeCustomerMapInfos);
        }

        public void DeleteKingdeeCustomerMap(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeCustomerMap", "Delete");
			Channel.DeleteKingdeeCustomerMap(id);
        }

        public void UpdateKingdeeCustomerMap(KingdeeCustomerMapInfo dto){
            // Checked under "Update", which is separate from "Add" and "Delete".
            AccessControllerFactory.CreateAccessController().CheckAcl("KingdeeCustomerMap", "Update");
			Channel.UpdateKingdeeCustomerMap(dto);
            
        }
        public TALTARIA.IServices.DTO.KingdeeCustomerMapInfo GetKingdeeCustomerMapInfo(int id)
        {
            return Channel.GetKingdeeCustomerMapInfo(id);
        }
	    public DataResponse<TALTARIA.IServices.DTO.KingdeeCustomerMapInfo> FindKingdeeCustomerMap(TALTARIA.IServices.DTO.KingdeeCustomerMapFindRequest findRequest)
        {
            return Channel.FindKingdeeCustomerMap(findRequest);
        }
        /// <summary>
        /// Takes no arguments and returns nothing; like the reads, it skips the access check and
        /// only invokes the service's test operation.
        /// </summary>
        public void test()
        {
            Channel.test();
        }
    }
}
