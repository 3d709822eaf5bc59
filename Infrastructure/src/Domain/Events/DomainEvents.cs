/*
 * Static hub for domain events, exposing a settable factory that resolves IDomainEventHandler
 * instances per event type.
 */
namespace Infrastructure.Domain.Events
{
    public static class DomainEvents
    {
        public static IDomainEventHandlerFactory DomainEventHandlerFactory
        {
            get;
            set;
        }

        public static void Raise<T>(T domainEvent) where T : IDomainEvent
        {

        }
    }
}
