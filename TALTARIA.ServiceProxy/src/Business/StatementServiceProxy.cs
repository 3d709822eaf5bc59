/*
 * Statement operations are forwarded over WCF unchanged to the same-named remote operation.
 * Create, delete, update, rollback and bill-number updates first run a local access check on the
 * Statement resource, so a refused check stops the call before it is sent. Reads by ID, relation
 * number or find request go straight to the channel.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;


namespace TALTARIA.ServiceProxy.Business
{
    public class StatementServiceProxy : ClientBase<IStatementService>, IStatementService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "StatementService";
        /// <summary>
        /// The address is RemoteAddress with the name appended directly, so RemoteAddress must end
        /// with its own separator.
        /// </summary>
        public StatementServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public void CreateStatement(TALTARIA.IServices.DTO.StatementInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Statement", "Create");
            Channel.CreateStatement(dto);
        }

        public void DeleteStatement(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Statement", "Delete");
            Channel.DeleteStatement(id);
        }

        public void UpdateStatement(TALTARIA.IServices.DTO.StatementInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Statement", "Update"); 
            Channel.UpdateStatement(dto);
        }

        public TALTARIA.IServices.DTO.StatementInfo GetStatementInfo(int id)
        {
            return Channel.GetStatementInfo(id);
        }

        public TALTARIA.IServices.DTO.StatementPrintFBInfo GetStatementPrintFBInfo(int id)
        {
            return Channel.GetStatementPrintFBInfo(id);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.StatementInfo> FindStatement(TALTARIA.IServices.DTO.StatementFindRequest findRequest)
        {
            return Channel.FindStatement(findRequest);
        }


        /// <summary>
        /// Passes the caller's login node along with the relation number; the proxy applies no
        /// filtering itself.
        /// </summary>
        public TALTARIA.IServices.DTO.StatementInfo GetStatementByRelationNo(string relationNo, int loginNodeID)
        {
           return Channel.GetStatementByRelationNo(relationNo, loginNodeID);
        }
      

        public void Rollback(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Statement", "Rollback");
            Channel.Rollback(id);
        }


        /// <summary>
        /// Changing only the bill number still needs the general Update action, the same one
        /// UpdateStatement checks.
        /// </summary>
        public void UpdateBillNo(int id, string billNo)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Statement", "Update");
            Channel.UpdateBillNo(id,billNo);
        }


        /// <summary>
        /// Returns the service's progress string for the relation number, with no access check.
        /// </summary>
        public string GetAcceptProgress(string relationNo)
        {
            return Channel.GetAcceptProgress(relationNo);
        }
    }
}
