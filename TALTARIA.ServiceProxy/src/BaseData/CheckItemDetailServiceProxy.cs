/*
 * Forwards check-item-detail operations to the remote WCF service one to one, with no permission
 * checks. Every method is a single Channel call whose return value or exception passes straight
 * back to the caller. The endpoint is fixed once, in the constructor, from the client
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class CheckItemDetailServiceProxy : ClientBase<ICheckItemDetailService>, ICheckItemDetailService
    {
        private const string serviceName = "CheckItemDetailService";

        /// <summary>
        /// The endpoint configuration is found by serviceName, and the address is RemoteAddress
        /// with serviceName appended, so RemoteAddress must end with its own separator.
        /// </summary>
        public CheckItemDetailServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region ICheckItemDetailService 成员

        public IServices.DataResponse<CheckItemDetailInfo> FindCheckItemDetail(CheckItemDetailFindRequest findRequest)
        {
            return Channel.FindCheckItemDetail(findRequest);
        }

        public string Create(CheckItemDetailInfo dto)
        {
            return Channel.Create(dto);
        }

        public string Edit(CheckItemDetailInfo dto)
        {
            return Channel.Edit(dto);
        }

        public string Delete(int id)
        {
            return Channel.Delete(id);
        }

        /// <summary>
        /// Returns every detail belonging to one check item, keyed by the parent item's id.
        /// </summary>
        public IEnumerable<CheckItemDetailInfo> FindByCheckItemID(int itemId)
        {
            return Channel.FindByCheckItemID(itemId);
        }

        /// <summary>
        /// Both the item id and the string named channel are sent to the service. That parameter is
        /// plain request data and has nothing to do with the WCF Channel property used to make the
        /// call.
        /// </summary>
        public IEnumerable<CheckItemDetailInfo> GetCheckItemDetail(int itemId, string channel)
        {
            return Channel.GetCheckItemDetail(itemId, channel);
        }
        #endregion
    }
}
