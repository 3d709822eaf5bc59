/*
 * Client for the remote FaultClass service. Every write (create one, create a list, delete,
 * update) first calls CheckAcl with Add, Delete or Update and only then calls Channel, while the
 * two reads go straight through. Write methods return void, so failure shows up only as an
 * exception from the check or from the channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class FaultClassServiceProxy : ClientBase<IFaultClassService>, IFaultClassService
    {
        private const string serviceName = "FaultClassService";

        /// <summary>
        /// The endpoint configuration is chosen by serviceName, and the address is RemoteAddress
        /// with serviceName appended directly, so RemoteAddress must end with its separator.
        /// </summary>
        public FaultClassServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IFaultClassService 成员

        public void CreateFaultClass(FaultClassInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Add");
            Channel.CreateFaultClass(dto);
        }

        /// <summary>
        /// One Add check covers the whole list, which then goes to the service in a single call
        /// rather than one call per item.
        /// </summary>
        public void CreateFaultClassList(IList<FaultClassInfo> infolist)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Add");
            Channel.CreateFaultClassList(infolist);
        }

        public void DeleteFaultClass(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Delete");
            Channel.DeleteFaultClass(id);
        }

        public void UpdateFaultClass(FaultClassInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("BrandFamily", "Update");
            Channel.UpdateFaultClass(dto);
        }

        /// <summary>
        /// A read by id with no permission check. It returns whatever object the service sends
        /// back.
        /// </summary>
        public FaultClassInfo GetFaultClassInfo(int id)
        {
            return Channel.GetFaultClassInfo(id);
        }

        public IServices.DataResponse<FaultClassInfo> FindFaultClass(FaultClassFindRequest findRequest)
        {
            return Channel.FindFaultClass(findRequest);
        }

        #endregion
    }
}
