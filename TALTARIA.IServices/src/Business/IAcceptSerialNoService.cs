/*
 * WCF contract for acceptance serial numbers. It offers a request-based search and a delete over a
 * serial-number range within one node.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptSerialNoService
    {
        /// <summary>
        /// Deletes by node and the start and end serial numbers, not by id.
        /// </summary>
        [OperationContract]
        void DeleteAcceptSerialNo(int NodeID,string StartSerialNo, string EndSerialNo);

        [OperationContract]
        DataResponse<AcceptSerialNoInfo> FindAcceptSerialNo(AcceptSerialNoFindRequest findRequest);
    }
}
