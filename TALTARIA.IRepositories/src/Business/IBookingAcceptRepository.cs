/*
 * Adds a lookup by repair order id, an insert returning an int, and an argument-free query
 * returning a non-generic IList.
 */
using System.Collections;

namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IBookingAcceptRepository : IRepository<BookingAccept, int>, IRepositoryExtra<BookingAccept, int>
    {
        BookingAccept GetBookingAcceptByRepairOrderID(string repairOrderID);

        int InsertBookingAccept(BookingAccept accept);

        IList ReceiveRepairInfo();
    }
}
