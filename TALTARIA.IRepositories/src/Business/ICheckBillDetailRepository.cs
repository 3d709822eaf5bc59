/*
 * Adds two list queries that each report a count through an out parameter, the second paged by
 * limit and page and filtered by a CheckBillDetail plus an isNot flag.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface ICheckBillDetailRepository : IRepository<CheckBillDetail, int>, IRepositoryExtra<CheckBillDetail, int>
    {
        IList<CheckBillDetail> GetList(out int count);

        IList<object> GetList(CheckBillDetail dataInfo, bool isNot, int limit, int page, out int count);

        event CheckBillDetailQueryEvent CheckBillDetailQueryData;
    }
}
