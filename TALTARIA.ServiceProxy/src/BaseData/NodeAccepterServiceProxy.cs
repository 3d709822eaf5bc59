/*
 * Client-side WCF proxy for the remote NodeAccepter service. Write calls check resource
 * "NodeAccepter" through a fresh access controller before the channel call: both creates under
 * "Add", delete and refund under "Delete", and update and submit under "Update". Update and submit
 * send an employee ID along with the DTO. The find and single get calls forward without a check.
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
    public class NodeAccepterServiceProxy : ClientBase<INodeAccepterService>, INodeAccepterService
    {
        private const string serviceName = "NodeAccepterService";
        public NodeAccepterServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        public int CreateNodeAccepter(NodeAccepterInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeAccepter", "Add");
            // Single create returns the int the service sends back, whereas the list create
            // returns nothing.
            return Channel.CreateNodeAccepter(dto);
        }

        public void CreateNodeAccepterList(IList<NodeAccepterInfo> NodeAccepterInfos){
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeAccepter", "Add");
            Channel.CreateNodeAccepterList(NodeAccepterInfos);
        }

        public void DeleteNodeAccepter(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeAccepter", "Delete");
			Channel.DeleteNodeAccepter(id);
        }

        /// <summary>
        /// 订金退回
        /// </summary>
        public void RefundNodeAccepter(int id)
        {
            // Refund reuses the "Delete" action, so it is gated exactly like delete; no
            // refund-specific action name is checked.
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeAccepter", "Delete");
            Channel.RefundNodeAccepter(id);
        }

        /// <summary>
        /// 修改受理
        /// </summary>
        public void UpdateNodeAccepter(NodeAccepterInfo dto, int EmployeeID)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeAccepter", "Update");
            Channel.UpdateNodeAccepter(dto, EmployeeID);
        }

        public void SubmitNodeAccepter(NodeAccepterInfo dto, int EmployeeID)
        {
            // Submit shares the "Update" action and the argument list with update; the two differ
            // only in the service operation they invoke.
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeAccepter", "Update");
            Channel.SubmitNodeAccepter(dto, EmployeeID);
        }

        public DataResponse<TALTARIA.IServices.DTO.NodeAccepterInfo> FindNodeAccepter(TALTARIA.IServices.DTO.NodeAccepterFindRequest findRequest)
        {
            return Channel.FindNodeAccepter(findRequest);
        }
        /// <summary>
        /// 获取受理单
        /// </summary>
        public TALTARIA.IServices.DTO.NodeAccepterInfo GetNodeAccepter(int id)
        {
            // Reads by id with no access check, as find does.
            return Channel.GetNodeAccepter(id);
        }
    }
}
