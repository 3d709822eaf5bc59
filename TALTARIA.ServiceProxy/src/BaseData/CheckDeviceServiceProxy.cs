/*
 * Client for the remote CheckDevice service. Lookups go straight to Channel, while Create and Edit
 * first ask a newly created access controller to check the "CheckDevice" Add or Update right. Only
 * when that check returns does the request reach the service.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class CheckDeviceServiceProxy : ClientBase<ICheckDeviceService>, ICheckDeviceService
    {
        private const string serviceName = "CheckDeviceService";

        public CheckDeviceServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region ICheckDeviceService 成员

        public IServices.DataResponse<CheckDeviceInfo> FindCheckDevice(CheckDeviceFindRequest findRequest)
        {
            return Channel.FindCheckDevice(findRequest);
        }

        public string Create(CheckDeviceInfo dto)
        {
            // A fresh access controller is made on every call. If CheckAcl throws, Channel.Create
            // is never reached and nothing is sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckDevice", "Add");
            return Channel.Create(dto);
        }

        #endregion

        /// <summary>
        /// Looks a device up by the pair of device type and brand name rather than by id; GetOneID
        /// below does the id lookup.
        /// </summary>
        public CheckDeviceInfo GetOne(string DeviceType, string BrandName)
        {
            return Channel.GetOne(DeviceType, BrandName);
        }

        public CheckDeviceInfo GetOneID(int id)
        {
            return Channel.GetOneID(id);
        }

        public string Edit(CheckDeviceInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckDevice", "Update");
            return Channel.Edit(dto);
        }
    }
}
