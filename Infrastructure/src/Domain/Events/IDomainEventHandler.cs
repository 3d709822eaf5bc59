/*
 * Contract for code that reacts to one domain event type T.
 */
namespace Infrastructure.Domain.Events
{
    public interface IDomainEventHandler<T> where T : IDomainEvent
    {
        void Handle(T domainEvent);
    }
}
