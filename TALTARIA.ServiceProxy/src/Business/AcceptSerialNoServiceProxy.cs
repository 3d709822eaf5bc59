/*
 * Client-side WCF proxy for accept serial numbers that offers a range delete and a search, both
 * forwarded directly to the channel. Only the delete runs a client-side ACL check. The service
 * name is used both as the endpoint configuration name and as the suffix added to RemoteAddress.
 */
using System;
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
    public class AcceptSerialNoServiceProxy : ClientBase<IAcceptSerialNoService>, IAcceptSerialNoService
    {
        const string serviceName = "AcceptSerialNoService";
        public AcceptSerialNoServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }


        public void DeleteAcceptSerialNo(int NodeID,string StartSerialNo, string EndSerialNo)
        {
            // The check runs first, so an exception from it stops the whole StartSerialNo to
            // EndSerialNo range from being sent. The two bounds are forwarded with no ordering or
            // format check.
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptSerialNo", "Delete");
            Channel.DeleteAcceptSerialNo(NodeID,StartSerialNo, EndSerialNo);
        }
        public DataResponse<AcceptSerialNoInfo> FindAcceptSerialNo(AcceptSerialNoFindRequest findRequest)
        {
            return Channel.FindAcceptSerialNo(findRequest);
        }
    }
}
