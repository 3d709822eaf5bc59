/*
 * Hands out a new SimpleScheduler, typed as IScheduler, on every call.
 */
namespace Infrastructure.Scheduling
{
    public class SchedulerFactory
    {
        public static IScheduler CreateScheduler()
        {
            return new SimpleScheduler ();
        }
    }
}
