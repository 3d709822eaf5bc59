/*
 * Client-side WCF proxy for the material-request service. Create, delete and update each check a
 * right under "MaterialRequest" through a newly built access controller before forwarding to the
 * remote channel. Every lookup, print, find and byte-array variant forwards directly. Several
 * reads come in pairs, an object form and a byte-array form taking the same arguments, and the
 * proxy passes both through unchanged. The constructor derives the endpoint from serviceName and
 * subscribes to Faulted.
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
    public class MaterialRequestServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IMaterialRequestService>, TALTARIA.IServices.Stocks.IMaterialRequestService
    {

        private const string serviceName = "MaterialRequestService";
        public MaterialRequestServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IMaterialRequestService Members

        /// <summary>
        /// Unlike the void writes, creation returns a MaterialRequestInfo from the channel, so
        /// callers can read back what the service produced for the new request.
        /// </summary>
        public MaterialRequestInfo CreateMaterialRequest(MaterialRequestPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialRequest", "Create");

            return Channel.CreateMaterialRequest(dto);
        }
        public void DeleteMaterialRequest(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialRequest", "Delete");

            Channel.DeleteMaterialRequest(id);
        }
        public void UpdateMaterialRequest(MaterialRequestInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialRequest", "Update");

            Channel.UpdateMaterialRequest(dto);
        }

        public MaterialRequestPackInfo GetMaterialRequestPackInfo(int id)
        {
            return Channel.GetMaterialRequestPackInfo(id);
        }

        public MaterialRequestPrintPackInfo GetMaterialRequestPrintPackInfo(int id)
        {
            return Channel.GetMaterialRequestPrintPackInfo(id);
        }

        public DataResponse<MaterialRequestInfo> FindMaterialRequest(MaterialRequestFindRequest findRequest)
        {
            return Channel.FindMaterialRequest(findRequest);
        }

        /// <summary>
        /// Takes a node id and an accept number and returns the channel's combined pack type as is.
        /// </summary>
        public MaterialRequestPackInfo1 GetAcceptsAndStockBalances(int nodeID, string acceptNo)
        {
            return Channel.GetAcceptsAndStockBalances(nodeID, acceptNo);
        }

        /// <summary>
        /// Byte-array twin of FindMaterialRequest for the same request type. The bytes are passed
        /// back without being interpreted.
        /// </summary>
        public byte[] FindMaterialRequestAsBytes(MaterialRequestFindRequest findRequest)
        {
            return Channel.FindMaterialRequestAsBytes(findRequest);
        }

        /// <summary>
        /// Byte-array twin of GetAcceptsAndStockBalances, taking the same node id and accept
        /// number.
        /// </summary>
        public byte[] GetAcceptsAndStockBalancesAsBytes(int nodeID, string acceptNo)
        {
            return Channel.GetAcceptsAndStockBalancesAsBytes(nodeID, acceptNo);
        }

        #endregion



        #region IMaterialRequestService 成员


        /// <summary>
        /// Uses the same node id and accept number inputs as the two calls above, but returns only
        /// the list of accepts.
        /// </summary>
        public IList<AcceptInfo> GetAcceptsForMaterialRequest(int nodeID, string acceptNo)
        {
            return Channel.GetAcceptsForMaterialRequest(nodeID, acceptNo);
        }

        #endregion
    }
}
