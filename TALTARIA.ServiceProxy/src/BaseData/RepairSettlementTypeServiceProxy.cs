/*
 * Forwards RepairSettlementType operations to the remote service through a WCF ClientBase channel,
 * using the endpoint named by serviceName at the configured remote address plus that name. Create,
 * list create, delete and update each take a new access controller from AccessControllerFactory
 * and first check resource "RepairSettlementType" with "Add", "Delete" or "Update". Get and find
 * skip the check.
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
    /// Proxy for the remote RepairSettlementTypeService; every write call is permission-checked.
    /// </summary>
    public class RepairSettlementTypeServiceProxy : ClientBase<IRepairSettlementTypeService>, IRepairSettlementTypeService
    {
        private const string serviceName = "RepairSettlementTypeService";
        /// <summary>
        /// The endpoint configuration name and the address suffix are the same string, so both must
        /// change together if serviceName changes.
        /// </summary>
        public RepairSettlementTypeServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public void CreateRepairSettlementType(RepairSettlementTypeInfo dto)
        {
            // Each write builds its own access controller rather than holding one, so every call
            // checks against whatever the factory returns at that moment.
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairSettlementType", "Add");
            Channel.CreateRepairSettlementType(dto);
        }

        /// <summary>
        /// Bulk create sends the list after the "Add" permission check.
        /// </summary>
        public void CreateRepairSettlementTypeList(IList<RepairSettlementTypeInfo> RepairSettlementTypeInfos){
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairSettlementType", "Add");
            Channel.CreateRepairSettlementTypeList(RepairSettlementTypeInfos);
        }

        public void DeleteRepairSettlementType(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairSettlementType", "Delete");
			// The id is sent as given; the proxy performs no existence or range check.
			Channel.DeleteRepairSettlementType(id);
        }

        public void UpdateRepairSettlementType(RepairSettlementTypeInfo dto){
            AccessControllerFactory.CreateAccessController().CheckAcl("RepairSettlementType", "Update");
			Channel.UpdateRepairSettlementType(dto);
            
        }
        public TALTARIA.IServices.DTO.RepairSettlementTypeInfo GetRepairSettlementTypeInfo(int id)
        {
            return Channel.GetRepairSettlementTypeInfo(id);
        }
	    public DataResponse<TALTARIA.IServices.DTO.RepairSettlementTypeInfo> FindRepairSettlementType(TALTARIA.IServices.DTO.RepairSettlementTypeFindRequest findRequest)
        {
            return Channel.FindRepairSettlementType(findRequest);
        }
    }
}
