/*
 * Adds lookups by relation number, with a progress overload and a separate
 * GetARReturnStatementByRelationNo lookup, plus an export query returning a non-generic IList.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections;
    public interface IStatementRepository : IRepository<Statement, int>, IRepositoryExtra<Statement, int>
    {
        Statement GetStatementByRelationNo( string acceptNo );

        Statement GetStatementByRelationNo( string acceptNo, string progress );

        Statement GetARReturnStatementByRelationNo( string relationNo );
        IList GetUploadK3Date( string StartDate, string EndDate );
    }
}
