/*
 * Client-side WCF proxy for WeiPin orders that forwards get, find, label and update calls straight
 * to the channel. None of these calls runs a client-side ACL check. The endpoint address is
 * RemoteAddress followed by the service name, which also names the configuration entry.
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
    public class WeiPinOrderServiceProxy : ClientBase<IWeiPinOrderService>, IWeiPinOrderService
    {
        const string serviceName = "WeiPinOrderService";
        public WeiPinOrderServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        public WeiPinOrderPackInfo GetWeiPinOrderPackInfo(int id)
        {
            return Channel.GetWeiPinOrderPackInfo(id);
        }

        public DataResponse<WeiPinOrderInfo> FindWeiPinOrder(WeiPinOrderFindRequest findRequest)
        {
            return Channel.FindWeiPinOrder(findRequest);
        }

        public IList<WeiPinOrderLabelInfo> GetOrderLabel(IList<string> order_sns)
        {
            // All order numbers go in one call and the labels come back as one list.
            return Channel.GetOrderLabel(order_sns);
        }
        public void UpdateWeiPinOrders(int NodeID)
        {
            // Takes only a node ID and returns nothing, so a caller learns of a failure only
            // through an exception from the channel.
            Channel.UpdateWeiPinOrders(NodeID);
        }
    }
}
