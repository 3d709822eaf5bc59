/*
 * WCF contract for print devices. It covers create for one record or a list, delete and fetch by
 * integer id, update, and a search that takes a PrintDeviceFindRequest and returns its matches in
 * a DataResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IPrintDeviceService
    {
        [OperationContract]
        void CreatePrintDevice(PrintDeviceInfo dto);

        /// <summary>
        /// Sends the whole list in one call.
        /// </summary>
        [OperationContract]
        void CreatePrintDeviceList(IList<PrintDeviceInfo> PrintDeviceInfos);

        [OperationContract]
        void DeletePrintDevice(int id);

        [OperationContract]
        void UpdatePrintDevice(PrintDeviceInfo dto);

        [OperationContract]
        PrintDeviceInfo GetPrintDeviceInfo(int id);

        [OperationContract]
        DataResponse<PrintDeviceInfo> FindPrintDevice(PrintDeviceFindRequest findRequest);
    }
}
