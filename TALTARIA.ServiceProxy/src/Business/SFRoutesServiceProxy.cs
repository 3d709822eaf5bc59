/*
 * Client-side WCF proxy with a single operation that sends an accept ID and a mail number to the
 * route service and returns its list of route records. The service name is both the endpoint
 * configuration name and the suffix added to RemoteAddress.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;

namespace TALTARIA.ServiceProxy.Business
{
    public class SFRoutesServiceProxy : ClientBase<ISFRoutesService>, ISFRoutesService
    {
        const string serviceName = "SFRoutesService";
        public SFRoutesServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

         public IList<SFRoutesInfo> GetSFRoutesInfoList(int AcceptID, string mailNo)
         {
             // Both keys go in one call, and the returned list is passed back with no filtering or
             // sorting.
             return Channel.GetSFRoutesInfoList(AcceptID, mailNo);
         }
    }
}
