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
            foreach (IJob job in _Jobs)
            {
                job.Execute();
            }
        }

        public void Stop()
        {
            if (_ScheduleThread == null)
                return;

            _ScheduleThread.Interrupt();

            _ScheduleThread = null;
        }

        public void AddJob(IJob job)
        {
            _Jobs.Add(job);
        }

        public void RemoveJob(IJob job)
        {
            _Jobs.Remove(job);
        }
    }
}
