/*
 * Extends the generic repository contracts for reservations with lookups by reservation id, node
 * id and phone; the order queries return untyped object lists whose shape the implementation
 * decides.
 */
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Business
{
    using Infrastructure.Domain;
    using Models.Business;

    public interface IAppleReservationRepository : IRepository<AppleReservation, int>, IRepositoryExtra<AppleReservation, int>
    {
        AppleReservation GetAppleReservationByReservationId(string reservationId);

        /// <summary>
        /// Overload that also narrows the reservation id lookup by node id.
        /// </summary>
        AppleReservation GetAppleReservationByReservationId( string reservationId, int nodeid );

        IList<AppleReservation> GetWaitNoShowUpdateList( int nodeid );

        IList<object> GetMyOrderByNo( string no );

        IList<object> GetOrderListByPhone( string phone );

        IList<object> GetOrderListByPhoneStatus( string phone, string status );
        IList<object> GetCurrentOrderListByPhone( int nodeid, string phone );
    }
}
