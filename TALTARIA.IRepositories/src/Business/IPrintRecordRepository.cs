/*
 * Adds a lookup by accept id that returns a sequence of print records, not a single one.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.Business
{
    public interface IPrintRecordRepository : IRepository<PrintRecord, int>, IRepositoryExtra<PrintRecord, int>
    {
        IEnumerable<PrintRecord> FindByAcceptID(int acceptID);
    }
}
