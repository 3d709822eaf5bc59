/*
 * Forwards acceptance-cancellation calls over WCF, passing each argument unchanged to the
 * same-named remote operation and returning its result. Create, delete, approve, cancel and remark
 * updates first run a local access check on the AcceptCancellation resource with the matching
 * action, so a refused check stops the request before it is sent. Finds, pack lookups,
 * press-number checks and UpdateAcceptCancell reach the channel with no such check.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;



namespace TALTARIA.ServiceProxy.Business
{
    public class AcceptCancellServiceProxy : ClientBase<IAcceptCancellService>, IAcceptCancellService
    {
      
        /// <summary>
        /// Used both as the endpoint configuration name and as the suffix of the remote address, so
        /// it must match the server's endpoint name.
        /// </summary>
        private const string serviceName = "AcceptCancellService";
        /// <summary>
        /// RemoteAddress and the name are joined with nothing in between, so RemoteAddress must
        /// already end with the separator the server expects.
        /// </summary>
        public AcceptCancellServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public int CreateAcceptCancellationList(AcceptCancellationViewInfo viewInfo)
        {
            // An access controller is requested from the factory on every call, and its check here
            // uses the action Add; if the check throws, the remote service is never contacted.
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptCancellation", "Add");
            return Channel.CreateAcceptCancellationList(viewInfo);
        }

        public DataResponse<AcceptCancellationInfo> FindAcceptCancell(AcceptCancellFindRequest findRequest)
        {
            return Channel.FindAcceptCancell(findRequest);
        }

        public void DeleteAccept(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptCancellation", "Delete");
            Channel.DeleteAccept(id);
        }


        public IList<string> CheckAcceptByProessNo(IList<string> pressNo, int nodeID)
        {
            return Channel.CheckAcceptByProessNo(pressNo, nodeID);
        }

        public AcceptCancellationViewInfo GetCancellationPackInfo(int id)
        {
        return Channel.GetCancellationPackInfo(id);
        }

        /// <summary>
        /// Unlike the create path, this update sends the edited view to the channel without any
        /// client-side access check.
        /// </summary>
        public int UpdateAcceptCancell(AcceptCancellationViewInfo acceptInfos)
        {
         return Channel.UpdateAcceptCancell(acceptInfos);
        }


        public void ApproveAccept(AcceptCancellationViewInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptCancellation", "Approve");
            Channel.ApproveAccept(dto);
        }
        public void CancelAccept(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptCancellation", "Cancel");
            Channel.CancelAccept(id);
        }

        public void UpdateRemark(AcceptCancellationViewInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptCancellation", "UpdateRemark");
            Channel.UpdateRemark(dto);
        }

       
    }
   
}
