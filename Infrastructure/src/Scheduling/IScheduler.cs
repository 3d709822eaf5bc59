/*
 * Controls job scheduling, with jobs registered and removed by IJob instance.
 */
namespace Infrastructure.Scheduling
{
    public interface IScheduler
    {
        void Start();
        void Stop();
        void AddJob(IJob job);
        void RemoveJob(IJob job);
    }
}
