/*
 * Passes SMS-related calls to SysavioSMSService at RemoteAddress. Entries can be added, removed,
 * read and cleared, and messages can be sent. None of these methods performs an access check, and
 * each one forwards its arguments unchanged.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.SystemManage;
using TALTARIA.IServices.DTO;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;

namespace TALTARIA.ServiceProxy.SystemManage
{
	public class SysavioSMSServiceProxy : ClientBase<ISysavioSMSService>, ISysavioSMSService
	{
		private const string serviceName = "SysavioSMSService";

		public SysavioSMSServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}

        public void AddSMSInfo(ESMSInfo smsInfo)
        {
            Channel.AddSMSInfo(smsInfo);
        }
        /// <summary>
        /// RemoveSMSInfo and GetSMSInfo both identify the entry by the phone string alone.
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
        /// SendSMS takes an ESMSInfo and returns the service's string reply. SendSMSTwo takes a
        /// bare mobile number and returns nothing.
        /// </summary>
        public string SendSMS(ESMSInfo dto, string msg)
        {
            return Channel.SendSMS(dto, msg);
        }

        public void SendSMSTwo(string MobileNo, string msg)
        {
            Channel.SendSMSTwo(MobileNo, msg);
        }
    }
}
