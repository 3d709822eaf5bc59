/*
 * Forwards check-device-detail queries and changes to the remote WCF service named by serviceName,
 * with no permission check in between. Each method calls the matching operation on Channel and
 * returns its result unchanged, so service faults and communication errors reach the caller as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class CheckDeviceDetailServiceProxy : ClientBase<ICheckDeviceDetailService>, ICheckDeviceDetailService
    {
        private const string serviceName = "CheckDeviceDetailService";

        /// <summary>
        /// serviceName is used twice: as the name of the endpoint configuration to look up, and,
        /// appended directly to RemoteAddress, as the endpoint address. No separator is added, so
        /// RemoteAddress must already end with one.
        /// </summary>
        public CheckDeviceDetailServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region ICheckDeviceDetailService 成员

        public IServices.DataResponse<CheckDeviceDetailInfo> FindCheckDeviceDetail(CheckDeviceDetailFindRequest findRequest)
        {
            return Channel.FindCheckDeviceDetail(findRequest);
        }
        public string Create(CheckDeviceDetailInfo dto)
        {
            return Channel.Create(dto);
        }
        public string Delete(int id)
        {
            return Channel.Delete(id);
        }
        public string Edit(CheckDeviceDetailInfo dto)
        {
            return Channel.Edit(dto);
        }
        /// <summary>
        /// Asks the service for every detail row under one check device; the parameter is the
        /// parent device's id, not a detail id.
        /// </summary>
        public List<CheckDeviceDetailInfo> CheckDeviceDetailByCheckDeviceID(int CheckDeviceID)
        {
            return Channel.CheckDeviceDetailByCheckDeviceID(CheckDeviceID);
        }
        #endregion
    }
}
