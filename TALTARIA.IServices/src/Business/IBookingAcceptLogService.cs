/*
 * WCF contract with a single operation: a paged search over booking-accept log entries.
 */
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IBookingAcceptLogService
    {
        [OperationContract]
        DataResponse<DTO.BookingAcceptLogInfo> FindBookingAcceptLog(DTO.BookingAcceptLogFindRequest findRequest);
    }
}
