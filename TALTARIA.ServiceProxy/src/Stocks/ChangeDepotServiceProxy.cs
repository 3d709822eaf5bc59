/*
 * Client-side WCF proxy for the change-depot service. Every operation passes its arguments
 * unchanged to the remote channel and returns the channel's result. Create, UpdateChangeDepot,
 * Cancel and Approve first build a new access controller and check a right under "ChangeDepot".
 * The two reads go straight to the channel. The endpoint uses the configuration entry named after
 * the service, at the configured remote address with that name appended.
 */
using System;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class ChangeDepotServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IChangeDepotService>, TALTARIA.IServices.Stocks.IChangeDepotService
    {

        private const string serviceName = "ChangeDepotService";
        /// <summary>
        /// Reading Channel here makes ClientBase create the underlying channel now, so Faulted is
        /// subscribed before any operation runs. The address is a plain string concatenation with
        /// no separator added.
        /// </summary>
        public ChangeDepotServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IChangeDepotService 成员

        public int Create(ChangeDepotPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ChangeDepot", "Create");
            return Channel.Create(dto);
        }

        /// <summary>
        /// Checked against the same "Create" right that Create uses, so any user allowed to create
        /// these records passes this check as well.
        /// </summary>
        public void UpdateChangeDepot(ChangeDepotPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ChangeDepot", "Create");
            Channel.UpdateChangeDepot(dto);
        }

        public void Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ChangeDepot", "Cancel");
            Channel.Cancel(id);
        }

        public void Approve(ChangeDepotPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ChangeDepot", "Approve");
            Channel.Approve(dto);
        }

        /// <summary>
        /// The reads check no right. They return whatever the channel returns for the id and node
        /// pair or for the find request.
        /// </summary>
        public ChangeDepotPackInfo GetChangeDepotPackInfo(int id, int nodeID)
        {
            return Channel.GetChangeDepotPackInfo(id, nodeID);
        }

        public DataResponse<ChangeDepotInfo> FindChangeDepot(ChangeDepotFindRequest findRequest)
        {
            return Channel.FindChangeDepot(findRequest);
        }


        #endregion
    }
}
