/*
 * Defines the WCF contract for go-to-service orders. It offers a search that returns
 * DataResponse<GoToServiceOrderInfo>, a lookup by integer ID, and seven operations that take the
 * order DTO plus an optional EmployeeInfo and answer with a string. GetTMData is a string lookup
 * keyed by ServiceNo.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IGoToServiceOrderService
    {

        [OperationContract]
        DataResponse<GoToServiceOrderInfo> FindRequest(GoToServiceOrderFindRequest findRequest);

        [OperationContract]
        GoToServiceOrderInfo FindByID(int id);

        /// <summary>
        /// The null default for employee is filled in by the C# compiler at the call site. Only
        /// callers compiled against this interface can leave it out, and a null employee is then
        /// sent in the message.
        /// </summary>
        [OperationContract]
        string GoToService(GoToServiceOrderInfo dto,EmployeeInfo employee=null);

        [OperationContract]
        string GoToServiceCancel(GoToServiceOrderInfo dto, EmployeeInfo employee = null);

        /// <summary>
        /// WCF needs every operation name in a contract to be distinct. An overload of
        /// GoToServiceCancel would be rejected when the service host or client channel is built, so
        /// a new variant needs its own name.
        /// </summary>
        [OperationContract]
        string GoToServiceCancel2(GoToServiceOrderInfo dto, EmployeeInfo employee = null);

        [OperationContract]
        string GoToServiceSuccee(GoToServiceOrderInfo dto, EmployeeInfo employee = null);

        [OperationContract]
        string GoToServiceSuccee2(GoToServiceOrderInfo dto, EmployeeInfo employee = null);

        [OperationContract]
        string GoToSend(GoToServiceOrderInfo dto, EmployeeInfo employee = null);

        [OperationContract]
        string GoToUser(GoToServiceOrderInfo dto, EmployeeInfo employee = null);

        [OperationContract]
        string GetTMData(string ServiceNo);
    }
}
