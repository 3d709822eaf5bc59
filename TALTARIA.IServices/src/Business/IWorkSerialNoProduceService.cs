/*
 * WCF service contract for work serial-number produce records. Clients create a record from a
 * WorkSerialNoProduceInfo and get back an int, fetch one by id and NodeID, search with a
 * WorkSerialNoProduceFindRequest as typed DataResponse rows or as a raw byte array, run a bool
 * query by id, and cancel a record.
 */
using TALTARIA.IServices.DTO;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IWorkSerialNoProduceService
    {
        [OperationContract]
        int CreateWorkSerialNoProduce(WorkSerialNoProduceInfo dto);

        [OperationContract]
        byte[] FindWorkSerialNoProduceAsBytes(WorkSerialNoProduceFindRequest findRequest);

        [OperationContract]
        WorkSerialNoProduceInfo GetWorkSerialNoProduceInfo(int id, int NodeID);

        [OperationContract]
        DataResponse<WorkSerialNoProduceInfo> FindWorkSerialNoProduce(WorkSerialNoProduceFindRequest findRequest);

        [OperationContract]
        bool QueryWorkSerialNoIs(int id);

        [OperationContract]
        void CancelWorkSerialNo(WorkSerialNoProduceInfo dto);
    }
}
