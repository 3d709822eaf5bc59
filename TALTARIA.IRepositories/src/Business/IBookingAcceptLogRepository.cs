/*
 * InsertSQL turns a list of log entries into a string, and InsertBookingAcceptLog takes a string
 * and returns an int.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IBookingAcceptLogRepository : IRepository<BookingAcceptLog, int>, IRepositoryExtra<BookingAcceptLog, int>
    {
        string InsertSQL( IList<BookingAcceptLog> list);

         int InsertBookingAcceptLog( string sql);
    }
}
