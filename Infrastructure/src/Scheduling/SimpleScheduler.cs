/*
 * Runs registered jobs on a background thread. Start creates a thread that copies the job list
 * under its lock, then executes each job once, in order, and ends. AddJob and RemoveJob take the
 * same lock, so they can change the list while a run is iterating its copy. Stop interrupts that
 * thread and forgets it.
 */
using System.Collections.Generic;
using System.Threading;

namespace Infrastructure.Scheduling
{
    public class SimpleScheduler : IScheduler
    {
        private IList<IJob> _Jobs = new List<IJob>();

        private Thread _ScheduleThread = null;

        public SimpleScheduler()
        {
        }

        public void Start()
        {
            ThreadStart ts = new ThreadStart(Run);

            _ScheduleThread = new Thread(ts);

            _ScheduleThread.Start();
        }

        private void Run()
        {
            List<IJob> jobs;
            lock (_Jobs)
            {
                // A snapshot is taken so that jobs added or removed during execution do not change
                // the collection the foreach is walking.
                jobs = new List<IJob>(_Jobs);
            }
            foreach (IJob job in jobs)
            {
                job.Execute();
            }
        }

        public void Stop()
        {
            if (_ScheduleThread == null)
                return;

            // Thread.Interrupt only takes effect when the thread is blocked in a wait, sleep or
            // join. A job that is busy computing keeps running.
            _ScheduleThread.Interrupt();

            _ScheduleThread = null;
        }

        public void AddJob(IJob job)
        {
            lock (_Jobs)
            {
                _Jobs.Add(job);
            }
        }

        public void RemoveJob(IJob job)
        {
            lock (_Jobs)
            {
                _Jobs.Remove(job);
            }
        }
    }
}
