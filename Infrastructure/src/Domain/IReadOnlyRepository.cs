/*
 * Query-only repository contract for entities of type T keyed by TId; the paged methods also hand
 * back a totalRows count through an out parameter.
 */
using Infrastructure.Querying;
using System.Collections.Generic;

namespace Infrastructure.Domain
{
    /// <summary>
    /// 未承担事务性责任的Repository
    /// </summary>
    public interface IReadOnlyRepository<T, TId>
    {
        IEnumerable<T> FindAll();
        IEnumerable<T> FindByPage(int pageIndex, int pageSize, out int totalRows);
        T FindById(TId id);
        IEnumerable<T> FindByQuery(Query query);
        IEnumerable<T> FindByQueryPage(Query query, int pageIndex, int pageSize, out int totalRows);
    }
}
