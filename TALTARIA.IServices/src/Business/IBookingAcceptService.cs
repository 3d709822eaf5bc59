/*
 * WCF contract for booking accepts. It offers paged search and single lookup, edits from a DTO,
 * and approve and cancel operations that take the acting person's name. Roll back takes only the
 * record id.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IBookingAcceptService
    {
        [OperationContract]
        DataResponse<DTO.BookingAcceptInfo> FindBookingAccept(DTO.BookingAcceptFindRequest findRequest);

        [OperationContract]
        DTO.BookingAcceptInfo GetBookingAcceptInfo(int id);

        /// <summary>
        /// Attachments are located by serial number, a year string and a node id rather than by
        /// record id.
        /// </summary>
        [OperationContract]
        IList<DTO.AppleGSX.attachment> GetBookingAcceptAttachmens(string BookingAcceptSerialNo, string yearStr, int NodeId);

        /// <summary>
        /// Returns nothing, unlike Cancel, which returns the DTO.
        /// </summary>
        [OperationContract]
        void Approve(int id, string Approver, string Brand);

        /// <summary>
        /// Takes both a reason and the name of the person cancelling.
        /// </summary>
        [OperationContract]
        DTO.BookingAcceptInfo Cancel(int id, string CancelReason, string CancelMan);

        [OperationContract]
        void UpdateBookingAccept(DTO.BookingAcceptInfo dto);

        /// <summary>
        /// 更新备注信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ReceiveNote"></param>
        [OperationContract]
        string UpdateReceiveNote(int id, string ReceiveNote);

        /// <summary>
        /// Takes the employee id alongside the record id and returns nothing.
        /// </summary>
        [OperationContract]
        void PrintBookingAcceptBill(int BookingAcceptID, int EmployeeID);

        /// <summary>
        /// RollBack From FinishAccept
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.BookingAcceptInfo RollBack(int id);
    }
}
