/*
 * Client-side WCF proxy for the remote VIP service, covering lookup, registration, updates,
 * password changes and login checks. None of the calls runs an access check; each forwards its
 * arguments to the channel and returns the service's result as is. The endpoint name and the
 * address suffix both come from serviceName. Several lookups are keyed by phone number or openid
 * rather than by id.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Collections.Generic;


using TALTARIA.IServices;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.IServices.Business;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
namespace TALTARIA.ServiceProxy.Business
{
    public class VIPServiceProxy : ClientBase<IVIPService>, IVIPService
    {
        private const string serviceName = "VIPService";
        public VIPServiceProxy()
            : base(serviceName, TALTARIA.Common.Config.ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询vip咨询
        /// </summary>
        public DataResponse<VIPInfo> FindVIP(VIPFindRequest findRequest)
        {
            return Channel.FindVIP(findRequest);
        }

        /// <summary>
        /// 查询vip详情
        /// </summary>
        public VIPPackInfo GetVIPPackInfoByID(int id)
        {
            return Channel.GetVIPPackInfoByID(id);
        }

        /// <summary>
        /// 根据vip的id集合获取vip的类型
        /// </summary>
        public IEnumerable<VIPTypeInfo> GetVipTypeByVipID(List<int> ids)
        {
            // The parameter is a concrete List<int> because the method must match IVIPService,
            // which this class implements; all ids go over in one call.
            return Channel.GetVipTypeByVipID(ids);
        }

        /// <summary>
        /// 新增
        /// </summary>
        public void CreateVIP(VIPPackInfo dto)
        {
            Channel.CreateVIP(dto);
        }

        /// <summary>
        /// 修改vip
        /// </summary>
        public void UpdateVIP(VIPPackInfo dto)
        {
            Channel.UpdateVIP(dto);
        }

        /// <summary>
        /// 根据电话查询是否已经注册
        /// </summary>
        public int FindByMobilePhone(string phone)
        {
            // Returns the int the service reports for the phone number, unchanged.
            return Channel.FindByMobilePhone(phone);
        }

        /// <summary>
        /// 根据电话号码查询，获取密码
        /// </summary>
        public VIPPackInfo FindByPhone(string mobilePhone)
        {
            return Channel.FindByPhone(mobilePhone);
        }

        /// <summary>
        /// 根据电话号码修改密码
        /// </summary>
        public void UpdatePwdByPhone(string mobilePhone, string pwd)
        {
            // Both the phone number and the new password string are forwarded exactly as the
            // caller gives them.
            Channel.UpdatePwdByPhone(mobilePhone, pwd);
        }

        /// <summary>
        /// 监测vip密码登錄
        /// </summary>
        public bool Login(string phone, string pwd)
        {
            // The bool result comes from the service; the proxy itself compares nothing.
            return Channel.Login(phone, pwd);
        }

        /// <summary>
        /// 判断账号是否已经登录
        /// </summary>
        public string GetPhoneByOpendID(string openid)
        {
            return Channel.GetPhoneByOpendID(openid);
        }

        /// <summary>
        /// 根据openid查询
        /// </summary>
        public int FindByOpenid(string openid)
        {
            // Returns the service's int for the given openid unchanged.
            return Channel.FindByOpenid(openid);
        }
    }
}
