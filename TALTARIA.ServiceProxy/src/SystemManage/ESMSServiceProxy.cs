/*
 * Relays text-message operations to the remote "ESMSService" channel. Stored message entries are
 * added, read and removed by phone number or cleared all at once. Messages are sent either through
 * a stored entry or straight to a mobile number. No permission checks are made.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.SystemManage;

namespace TALTARIA.ServiceProxy.SystemManage
{
    /// <summary>
    /// 短信代理类
    /// </summary>
    public class ESMSServiceProxy : ClientBase<IESMSService>, IESMSService
    {
        /// <summary>
        /// Serves as the endpoint configuration name and the suffix on ClientConfig's
        /// RemoteAddress.
        /// </summary>
        private const string serviceName = "ESMSService";

        public ESMSServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IESMSService 成员

        public void AddSMSInfo(ESMSInfo smsInfo)
        {
            Channel.AddSMSInfo(smsInfo);
        }

        /// <summary>
        /// Entries are addressed by phone string here and in GetSMSInfo, not by numeric id.
        /// </summary>
        public void RemoveSMSInfo(string phone)
        {
            Channel.RemoveSMSInfo(phone);
        }

        public ESMSInfo GetSMSInfo(string phone)
        {
            return Channel.GetSMSInfo(phone);
        }

        public void ClearSMSInfo()
        {
            Channel.ClearSMSInfo();
        }

        /// <summary>
        /// Takes a full ESMSInfo plus the message and returns the service's string result.
        /// </summary>
        public string SendSMS(ESMSInfo dto, string msg)
        {
            return Channel.SendSMS(dto, msg);
        }
        /// <summary>
        /// Needs only a number and text, and reports nothing back to the caller.
        /// </summary>
        public void SendSMSTwo(string MobileNo, string msg)
        {
            Channel.SendSMSTwo(MobileNo, msg);
        }

        #endregion
    }
}
