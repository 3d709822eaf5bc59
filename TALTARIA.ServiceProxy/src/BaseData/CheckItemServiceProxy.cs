/*
 * Client for the remote CheckItem service. Create and Edit first run CheckAcl on "CheckItem" with
 * Add or Update, and only then call the service; every lookup, including GetAll, goes straight to
 * Channel. The endpoint is taken from the client configuration under serviceName, with its address
 * built from RemoteAddress.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class CheckItemServiceProxy : ClientBase<ICheckItemService>, ICheckItemService
    {
        private const string serviceName = "CheckItemService";

        public CheckItemServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region ICheckItemService 成员

        public IServices.DataResponse<CheckItemInfo> FindCheckItemCheckItem(CheckItemFindRequest findRequest)
        {
            return Channel.FindCheckItemCheckItem(findRequest);
        }

        public string Create(CheckItemInfo dto)
        {
            // If CheckAcl throws, the item is never sent. Otherwise the string the service returns
            // is handed back as is.
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckItem", "Add");
            return Channel.Create(dto);
        }

        public string Edit(CheckItemInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckItem", "Update");
            return Channel.Edit(dto);
        }

        /// <summary>
        /// 查找一个
        /// </summary>
        /// <param name="ItemName"></param>
        /// <returns></returns>
        public CheckItemInfo GetOne(string ItemName)
        {
            return Channel.GetOne(ItemName);
        }

        /// <summary>
        /// 查找一个通过Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CheckItemInfo GetOneID(int id)
        {
            return Channel.GetOneID(id);
        }

        /// <summary>
        /// The whole result arrives in a single service reply, so enumerating it makes no further
        /// calls to the service.
        /// </summary>
        public IEnumerable<CheckItemInfo> GetAll()
        {
            return Channel.GetAll();
        }

        #endregion
    }
}
