namespace Infrastructure.Domain.Events
{
    /// <summary>
    /// Marks a class as an event raised by the domain through DomainEvents.Raise.
    /// </summary>
    public interface IDomainEvent
    {
    }
}
