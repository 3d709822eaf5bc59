/*
 * Client-side WCF proxy for the remote WorkSerialNoProduce service. Only creation runs an access
 * check, on resource "WorkSerialNoProduce" with action "Create", before the channel call. The get,
 * both find calls, the existence query and cancel go straight to the channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;


using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.Business
{
    public class WorkSerialNoProduceServiceProxy : ClientBase<IWorkSerialNoProduceService>, IWorkSerialNoProduceService
    {
        private const string serviceName = "WorkSerialNoProduceService";
        public WorkSerialNoProduceServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public int CreateWorkSerialNoProduce(TALTARIA.IServices.DTO.WorkSerialNoProduceInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("WorkSerialNoProduce", "Create");
            // Returns the int the service sends back from creation.
            return Channel.CreateWorkSerialNoProduce(dto);
        }
        
        /// <summary>
        /// The lookup needs a node ID as well as the id; both are forwarded unchanged.
        /// </summary>
        public TALTARIA.IServices.DTO.WorkSerialNoProduceInfo GetWorkSerialNoProduceInfo(int id, int NodeID){
            return Channel.GetWorkSerialNoProduceInfo(id, NodeID);
        }

		/// <summary>
		/// Takes the same request type as FindWorkSerialNoProduce, but returns the result as a raw
		/// byte array instead of a DataResponse.
		/// </summary>
		public byte[] FindWorkSerialNoProduceAsBytes(TALTARIA.IServices.DTO.WorkSerialNoProduceFindRequest findRequest)
        {
            return Channel.FindWorkSerialNoProduceAsBytes(findRequest);   
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.WorkSerialNoProduceInfo> FindWorkSerialNoProduce(TALTARIA.IServices.DTO.WorkSerialNoProduceFindRequest findRequest)
        {
            return Channel.FindWorkSerialNoProduce(findRequest);
        }
        /// <summary>
        /// 查询数据库中是否存在该流水号
        /// </summary>
        public bool QueryWorkSerialNoIs(int id)
        {
            return Channel.QueryWorkSerialNoIs(id);
        }

        /// <summary>
        /// 取消流水号
        /// </summary>
        public void CancelWorkSerialNo(TALTARIA.IServices.DTO.WorkSerialNoProduceInfo dto)
        {
            // Sends the whole DTO, not just an id, and runs no access check in the proxy.
            Channel.CancelWorkSerialNo(dto);
        }
    }
}
