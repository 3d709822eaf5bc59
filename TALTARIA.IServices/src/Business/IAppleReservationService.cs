/*
 * WCF contract for reservations. Searches return either paged DTOs or a byte array. The arrived,
 * cancelled, delay and no-show operations take the reservation DTO plus the modifier's name.
 * Creation takes a node id, a ship-to code and a creation DTO, and returns a string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAppleReservationService
    {
        [OperationContract]
        DataResponse<DTO.AppleGSX.AppleReservationInfo> FindAppleReservation(DTO.AppleReservationFindRequest findRequest);

        /// <summary>
        /// Takes the same filter type as FindAppleReservation, but the result crosses the wire as a
        /// byte array whose format this contract does not fix.
        /// </summary>
        [OperationContract]
        System.Byte[] FindAppleReservationAsBytes(DTO.AppleReservationFindRequest findRequest);

        [OperationContract]
        void AppleReservationArrived(DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string dispatchId, string Modifier, string ArriveNote);

        [OperationContract]
        void AppleReservationCancelled(DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string cancelReason, string Modifier);

        [OperationContract]
        void AppleReservationDelay(DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string Modifier);

        [OperationContract]
        void AppleReservationNoShow(DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string Modifier);

        [OperationContract]
        string CreateAppleReservation(int NodeID, string shipToCode, string Modifier, DTO.AppleGSX.CreateAppleReservationInfo _CreateAppleReservationInfo);

        /// <summary>
        /// This lookup and the two phone lookups below return untyped object lists, so callers must
        /// know the element shape themselves.
        /// </summary>
        [OperationContract]
        IList<Object> GetMyOrderByNo(string reservationid);

        [OperationContract]
        IList<Object> GetOrderListByPhone(string phone);
        [OperationContract]
        IList<Object> GetOrderListByPhoneStatus(string phone, string status);

        /// <summary>
        /// Takes only a session DTO, with no reservation or filter argument.
        /// </summary>
        [OperationContract]
        void UpdateAppleReservationByGSX(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo);
    }
}
