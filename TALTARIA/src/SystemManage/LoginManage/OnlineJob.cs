/*
 * Refreshes the local offline copy of server data once the last refresh is more than twelve hours
 * old. Execute reads LastLoginTime from ClientConfig and passes it to CheckTime. When CheckTime
 * says the copy is stale, LoadOffineData fetches a serialized pack for the logged-in employee's
 * node, turns it back into an OfflinePackInfo and hands it to OfflineXmlHandler.Save. A failed
 * fetch aborts the proxy and leaves both the files and the timestamps as they were. The session
 * must already hold a LoginEmployee, because its NodeID picks the pack.
 */
using System;
using System.ServiceModel;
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
    public class OnlineJob : IJob
    {
        #region IJob Members

        public void Execute()
        {
            DateTime lastLoginTime = ClientConfig.Instance().LastLoginTime;
            if (CheckTime(lastLoginTime))
                LoadOffineData();
        }

        private void LoadOffineData()
        {
            OfflinePackInfo dto = null;
            var acceptQueryServiceProxy = new AcceptQueryServiceProxy();
            int nodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            try
            {
                // The service returns bytes, and the formatter from ByteFormatterFactory rebuilds
                // the OfflinePackInfo from them.
                dto = ByteFormatterFactory.CreateByteFormatter().ToObject<OfflinePackInfo>(acceptQueryServiceProxy.GetOfflinePackInfoAsBytes(nodeID));
                acceptQueryServiceProxy.Close();
            }
            catch (CommunicationException)
            {
                acceptQueryServiceProxy.Abort();
                return;
            }
            catch (TimeoutException)
            {
                acceptQueryServiceProxy.Abort();
                return;
            }
            catch (Exception)
            {
                acceptQueryServiceProxy.Abort();
                return;
            }
            try
            {
                // LastLoginTime is written before Save runs, so a save that throws still moves the
                // twelve-hour window forward.
                ClientConfig.Instance().LastLoginTime = DateTime.Now;
                new OfflineXmlHandler().Save(dto);
                ClientConfig.Instance().UpdateProductInfoTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                string exMessage = ex.Message;
            }
        }
        private bool CheckTime(DateTime lastLoginTime)
        {
            // For example, a last refresh 13 hours ago gives TotalHours 13, which is over 12, so
            // the data reloads; exactly 12 hours returns false.
            TimeSpan Minute = DateTime.Now.Subtract(lastLoginTime);
            if (Minute.TotalHours <= 12)
                return false;
            return true;
        }
        #endregion
    }
}
