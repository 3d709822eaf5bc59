/*
 * Client for printers over WCF. Each write method first makes a new access controller and checks
 * the matching "PrintDevice" right, and only then calls the service. Reads by id or by find
 * request go straight through. Writes return void, so exceptions are the only way failure reaches
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// WCF client for printers. Create (single and list), update and delete check the "PrintDevice"
    /// permissions before calling the service.
    /// </summary>
    public class PrintDeviceServiceProxy : ClientBase<IPrintDeviceService>, IPrintDeviceService
    {
        private const string serviceName = "PrintDeviceService";

        /// <summary>
        /// The endpoint configuration is looked up by serviceName, and the address is RemoteAddress
        /// followed directly by "PrintDeviceService".
        /// </summary>
        public PrintDeviceServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IPrintDeviceService 成员

        public void CreatePrintDevice(PrintDeviceInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PrintDevice", "Add");
            Channel.CreatePrintDevice(dto);
        }

        public void CreatePrintDeviceList(IList<PrintDeviceInfo> PrintDeviceInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "PrintDevice".
            AccessControllerFactory.CreateAccessController().CheckAcl("PrintDevice", "Add");
            Channel.CreatePrintDeviceList(PrintDeviceInfos);
        }

        public void DeletePrintDevice(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PrintDevice", "Delete");
            // The id is sent only after the Delete check returns; if that check throws, the
            // printer record is left untouched.
            Channel.DeletePrintDevice(id);
        }

        public void UpdatePrintDevice(PrintDeviceInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PrintDevice", "Update");
            Channel.UpdatePrintDevice(dto);
        }

        /// <summary>
        /// No permission check is made here. The PrintDeviceInfo for the id is returned exactly as
        /// the service gave it.
        /// </summary>
        public PrintDeviceInfo GetPrintDeviceInfo(int id)
        {
            return Channel.GetPrintDeviceInfo(id);
        }

        /// <summary>
        /// A filtered search. The response object comes back exactly as the service produced it.
        /// </summary>
        public IServices.DataResponse<PrintDeviceInfo> FindPrintDevice(PrintDeviceFindRequest findRequest)
        {
            return Channel.FindPrintDevice(findRequest);
        }
        #endregion
    }
}
