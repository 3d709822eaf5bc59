/*
 * Adds one lookup by escalation id and two argument-free list queries; what separates the waiting
 * list from the overdue list is decided by the implementation.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IAppleRequoteRepository : IRepository<AppleRequote, int>, IRepositoryExtra<AppleRequote, int>
    {
        AppleRequote getAppleRequoteByEscalationId(string escalationId);

        IEnumerable<AppleRequote> GetWaitOverDueRequotes();

        IEnumerable<AppleRequote> GetOverDueRequotes();
    }
}
