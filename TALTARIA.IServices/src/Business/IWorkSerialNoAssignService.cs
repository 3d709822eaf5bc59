/*
 * Defines the WCF contract for work serial number assignments. It covers create, which returns an
 * int, loading a pack by ID and node, and search as a DataResponse or as raw bytes.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IWorkSerialNoAssignService {
        [OperationContract]
        int CreateWorkSerialNoAssign(WorkSerialNoAssignInfo dto);

        [OperationContract]
        WorkSerialNoAssignPackInfo GetWorkSerialNoAssignPackInfo(int id, int NodeID);

        [OperationContract]
        DataResponse<WorkSerialNoAssignInfo> FindWorkSerialNoAssign(WorkSerialNoAssignFindRequest findRequest);

        /// <summary>
        /// Takes the same find request as FindWorkSerialNoAssign but returns bytes whose layout
        /// client and service must agree on.
        /// </summary>
        [OperationContract]
        byte[] FindWorkSerialNoAssignAsBytes(WorkSerialNoAssignFindRequest findRequest);
    }
}
