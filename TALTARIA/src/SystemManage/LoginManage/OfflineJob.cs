using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using Infrastructure.Scheduling;
using Infrastructure.Serialization;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.SystemManage.LoginManage.XmlHandler;
using TALTARIA.Common.Config;

namespace TALTARIA.SystemManage.LoginManage
{
    /// <summary>
    /// Scheduled after an offline login: sends the intake orders kept offline to the server as
    /// soon as it answers again, and removes those it sent.
    /// </summary>
    public class OfflineJob : IJob
    {
        /// <summary>
        /// Milliseconds between two tries.
        /// </summary>
        private const int Interval = 30000;

        #region IJob Members

        /// <summary>
        /// Runs on the scheduler's thread and tries again every Interval until that thread is
        /// interrupted.
        /// </summary>
        public void Execute()
        {
            // The job waits as long as the client runs; it must not keep the client open.
            Thread.CurrentThread.IsBackground = true;
            try
            {
                while (true)
                {
                    SendOfflineAccepts();
                    // 30000 ms is 30 seconds, so a server that comes back is used within about
                    // half a minute.
                    Thread.Sleep(Interval);
                }
            }
            catch (ThreadInterruptedException)
            {
                // IScheduler.Stop ends the job.
            }
        }

        #endregion

        /// <summary>
        /// One try: the kept orders go to the server; they stay kept while it cannot be reached.
        /// </summary>
        public void SendOfflineAccepts()
        {
            var offlineAcceptXmlHandler = new OfflineAcceptXmlHandler();
            IList<AcceptInfo> acceptInfos = offlineAcceptXmlHandler.FindAll();
            // With nothing kept, no channel is opened at all.
            if (acceptInfos.Count == 0)
                return;
            var acceptServiceProxy = new AcceptServiceProxy();
            try
            {
                acceptServiceProxy.Open();
                acceptServiceProxy.CreateOfflineAcceptList(acceptInfos);
                acceptServiceProxy.Close();
            }
            catch (CommunicationException)
            {
                // A failed channel may be faulted, and Close on it would throw again, so it is
                // aborted.
                acceptServiceProxy.Abort();
                return;
            }
            catch (TimeoutException)
            {
                acceptServiceProxy.Abort();
                return;
            }
            catch (Exception)
            {
                acceptServiceProxy.Abort();
                return;
            }
            // This runs only after the server call and Close both returned. Only the orders read
            // above are removed, so orders kept in the meantime wait for the next try. Any failure
            // leaves every order kept for the next round.
            offlineAcceptXmlHandler.Remove(acceptInfos);
        }
    }
}
