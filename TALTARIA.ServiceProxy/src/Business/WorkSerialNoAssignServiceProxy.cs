/*
 * Work serial number assignments go through this WCF proxy unchanged to the same-named remote
 * operation. Only creation runs a local access check, on the WorkSerialNoAssign resource; the pack
 * lookup and both finds reach the channel directly.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
namespace TALTARIA.ServiceProxy.Business
{
    public class WorkSerialNoAssignServiceProxy : ClientBase<IWorkSerialNoAssignService>, IWorkSerialNoAssignService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "WorkSerialNoAssignService";
        /// <summary>
        /// RemoteAddress and the name are concatenated with no separator added.
        /// </summary>
        public WorkSerialNoAssignServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public int CreateWorkSerialNoAssign(TALTARIA.IServices.DTO.WorkSerialNoAssignInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("WorkSerialNoAssign", "Create");
            return Channel.CreateWorkSerialNoAssign(dto);
        }

        public TALTARIA.IServices.DTO.WorkSerialNoAssignPackInfo GetWorkSerialNoAssignPackInfo(int id, int NodeID)
        {
         return Channel.GetWorkSerialNoAssignPackInfo(id, NodeID);
        }
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.WorkSerialNoAssignInfo> FindWorkSerialNoAssign(TALTARIA.IServices.DTO.WorkSerialNoAssignFindRequest findRequest)
        {
           return Channel.FindWorkSerialNoAssign(findRequest);
        }
        /// <summary>
        /// Same request as FindWorkSerialNoAssign, with the result returned as raw bytes whose
        /// format the service sets.
        /// </summary>
        public byte[] FindWorkSerialNoAssignAsBytes(TALTARIA.IServices.DTO.WorkSerialNoAssignFindRequest findRequest)
        {
           return Channel.FindWorkSerialNoAssignAsBytes(findRequest);
        }
    }
}
