/*
 * Client-side WCF proxy for the material-shortage service. Create, delete and update each check a
 * right under "MaterialLack" through a newly built access controller and then forward to the
 * remote channel. The pack lookup, the paged find and the stock balance query forward directly.
 * The endpoint configuration name and the address suffix both come from serviceName.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class MaterialLackServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IMaterialLackService>, TALTARIA.IServices.Stocks.IMaterialLackService
    {

        private const string serviceName = "MaterialLackService";
        public MaterialLackServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The right checked for creation is named "Add", not "Create". A role needs that exact
        /// right name to pass.
        /// </summary>
        public void CreateMaterialLack(MaterialLackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialLack", "Add");

            Channel.CreateMaterialLack(dto);
        }
        public void DeleteMaterialLack(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialLack", "Delete");

            Channel.DeleteMaterialLack(id);
        }
        public void UpdateMaterialLack(MaterialLackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialLack", "Update");

            Channel.UpdateMaterialLack(dto);
        }
        public MaterialLackPackInfo GetMaterialLackPackInfo(int id)
        {
            return Channel.GetMaterialLackPackInfo(id);
        }
        public DataResponse<MaterialLackInfo> FindMaterialLack(MaterialLackFindRequest findRequest)
        {
            return Channel.FindMaterialLack(findRequest);
        }

        /// <summary>
        /// Balance query for one product at one node. The channel's sequence is returned as is,
        /// with no buffering or copying in the proxy.
        /// </summary>
        public IEnumerable<StockBalanceInfo> GetStockBalance(int nodeID, int productID)
        {
            return Channel.GetStockBalance(nodeID, productID);
        }
    }
}
