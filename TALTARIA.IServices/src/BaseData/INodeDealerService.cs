/*
 * WCF contract that serves two record kinds side by side: node dealer records and print device
 * records. Each kind has add, batch add, delete, update, a pack read and a filtered search, and
 * print devices also have a lookup by employee id. All operations are request-reply, so even the
 * void ones pass server faults back to the caller.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface INodeDealerService
    {

        [OperationContract]
        void CreateNodeDealer(NodeDealerInfo dto);

        [OperationContract]
        void CreatePrintDevice(PrintDeviceInfo dto);

        [OperationContract]
        void CreateNodeDealerList(IList<NodeDealerInfo> nodeDealerInfos);

        [OperationContract]
        void CreatePrintDeviceList(IList<PrintDeviceInfo> PrintDeviceInfos);

        [OperationContract]
        void DeleteNodeDealer(int id);

        [OperationContract]
        void DeletePrintDevice(int id);

        [OperationContract]
        void UpdateNodeDealer(NodeDealerInfo dto);

        [OperationContract]
        void UpdatePrintDevice(PrintDeviceInfo dto);

        [OperationContract]
        NodeDealerPackInfo GetNodeDealerPackInfo(int id);

        /// <summary>
        /// Unlike GetNodeDealerPackInfo, this pack read needs the node id as well as the record id.
        /// </summary>
        [OperationContract]
        PrintDevicePackInfo GetPrintDevicePackInfo(int id, int NodeID);
        
        [OperationContract]
        PrintDeviceInfo GetPrintDeviceInfoByEmployee(int EmployeeID);

        [OperationContract]
        DataResponse<NodeDealerInfo> FindNodeDealer(NodeDealerFindRequest findRequest);

        [OperationContract]
        DataResponse<PrintDeviceInfo> FindPrintDevice(PrintDeviceFindRequest findRequest);
    }
}
