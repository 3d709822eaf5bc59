/*
 * Returns the handlers to run for a given domain event of type T.
 */
using System.Collections.Generic;

namespace Infrastructure.Domain.Events
{
    public interface IDomainEventHandlerFactory
    {
        IEnumerable<IDomainEventHandler<T>> GetDomainEventHandlersFor<T>(T domainEvent) where T : IDomainEvent;
    }
}
