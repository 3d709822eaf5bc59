/*
 * Settlement account operations pass through this WCF proxy unchanged to the same-named remote
 * operation. Freezing, unfreezing and inbound-detail updates first run a local access check on the
 * SettlementAccount resource, so a refused check stops the call before it is sent. Lookups and
 * finds over accounts and their in and out details reach the channel without one.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;



namespace TALTARIA.ServiceProxy.Business
{
    public class SettlementAccountServiceProxy : ClientBase<ISettlementAccountService>, ISettlementAccountService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "SettlementAccountService";
        /// <summary>
        /// The address is RemoteAddress with the name appended directly, so RemoteAddress must end
        /// with its own separator.
        /// </summary>
        public SettlementAccountServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public void  FreezeSettlementAccount(SettlementAccountInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SettlementAccount", "Freeze");
             Channel.FreezeSettlementAccount(dto);       
        }
        /// <summary>
        /// Checks the Freeze action, the same one FreezeSettlementAccount checks, so a single grant
        /// allows both directions.
        /// </summary>
        public void  UnFreezeSettlementAccount(SettlementAccountInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SettlementAccount", "Freeze");
            Channel.UnFreezeSettlementAccount(dto);
        }

        public SettlementAccountPackInfo GetSettlementAccountPackInfo(int id)
        {
         return Channel.GetSettlementAccountPackInfo(id);
        }

        /// <summary>
        /// Looks an account up by node, account ID and account type rather than by its own record
        /// ID.
        /// </summary>
        public SettlementAccountInfo GetSettlementAccountInfo(int NodeID, int AccountID, string AccountType)
        {
            return Channel.GetSettlementAccountInfo(NodeID,AccountID,AccountType);

        }


        public DataResponse<SettlemetAccountViewInfo> FindSettlementAccount(SettlementAccountFindRequest findRequest)
        {
        return    Channel.FindSettlementAccount(findRequest);
        }
        public DataResponse<SettlementAccountInDtlInfo> FindSettlementAccountInDtl(SettlementAccountDtlFindRequest findRequest)
        {
            return Channel.FindSettlementAccountInDtl(findRequest);
        }
        public DataResponse<SettlementAccountOutDtlInfo> FindSettlementAccountOutDtl(SettlementAccountDtlFindRequest findRequest)
        {
            return Channel.FindSettlementAccountOutDtl(findRequest);
        }

        /// <summary>
        /// Uses the same detail find request as the in and out detail finds but returns one pack
        /// object.
        /// </summary>
        public SettlementAccountDtlTypePackInfo FindSettlementAccountDtlTypePack(SettlementAccountDtlFindRequest findRequest)
        {
            return Channel.FindSettlementAccountDtlTypePack(findRequest);
        }

        public void UpdateSettlementAccountInDtl(SettlementAccountInDtlInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SettlementAccount", "Update");
            Channel.UpdateSettlementAccountInDtl(dto);
        }
    }
}
