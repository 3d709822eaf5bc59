/*
 * Domain event whose only payload is the StateContext set by whoever raises it.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;

namespace TALTARIA.Models.Events
{
    public class SubmittedEvent : IDomainEvent
    {
        public StateContext StateContext { get; set; }
    }
}
