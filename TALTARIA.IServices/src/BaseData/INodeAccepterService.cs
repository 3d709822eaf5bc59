/*
 * WCF contract for node accepter records, with add, batch add, delete, a by-id read and a filtered
 * search. Update and submit both take the record plus an acting employee id, while refund takes
 * only an id. CreateNodeAccepter returns an int, unlike the other create operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface INodeAccepterService
    {
        [OperationContract]
        int CreateNodeAccepter(NodeAccepterInfo dto);

        [OperationContract]
        void CreateNodeAccepterList(IList<NodeAccepterInfo> NodeAccepterInfos);

        [OperationContract]
        void DeleteNodeAccepter(int id);

        [OperationContract]
        void RefundNodeAccepter(int id);

        [OperationContract]
        void UpdateNodeAccepter(NodeAccepterInfo dto, int EmployeeID);

        [OperationContract]
        void SubmitNodeAccepter(NodeAccepterInfo dto, int EmployeeID);

        [OperationContract]
        NodeAccepterInfo GetNodeAccepter(int id);

        [OperationContract]
        DataResponse<NodeAccepterInfo> FindNodeAccepter(NodeAccepterFindRequest findRequest);
    }
}
