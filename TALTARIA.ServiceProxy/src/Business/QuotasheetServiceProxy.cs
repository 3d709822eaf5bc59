/*
 * Quota sheet operations travel through this WCF proxy, each forwarded unchanged to the same-named
 * remote operation. Saving, updating, creating, bulk creating and cancelling first run a local
 * access check on the Quotasheet resource; a refused check stops the call before anything is sent.
 * Finds, import validation, the mobile lookups, the three-list update and the node query go
 * straight to the channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Business
{

    public class QuotasheetServiceProxy : ClientBase<IQuotasheetService>, IQuotasheetService
    {
        /// <summary>
        /// Used as both the endpoint configuration name and the suffix of the remote address.
        /// </summary>
        private const string serviceName = "QuotasheetService";
        /// <summary>
        /// RemoteAddress is concatenated with the name with no separator added, so it must already
        /// end with one.
        /// </summary>
        public QuotasheetServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Save is gated by the Update action rather than an action of its own, so any user allowed
        /// to update may also save and gets the stored sheet back.
        /// </summary>
        public QuotasheetInfo Save(TALTARIA.IServices.DTO.QuotasheetPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotasheet", "Update");
            return Channel.Save(dto);
        }

        public void Update(TALTARIA.IServices.DTO.QuotasheetPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotasheet", "Update");
            Channel.Update(dto);
        }

        public QuotasheetInfo Create(TALTARIA.IServices.DTO.QuotasheetPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotasheet", "Create");
            return Channel.Create(dto);
        }

        public QuotasheetInfo Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotasheet", "Cancel");
            return Channel.Cancel(id);
        }

        public DataResponse<QuotasheetInfo> FindAll(TALTARIA.IServices.DTO.QuotasheetFindRequest findRequest)
        {
            return Channel.FindAll(findRequest);
        }

        public DataResponse<TALTARIA.IServices.DTO.QuotaSheetViewInfo> FindQuotaSheet(TALTARIA.IServices.DTO.QuotasheetFindRequest findRequest)
        {
            return Channel.FindQuotaSheet(findRequest);
        }

        public DataResponse<TALTARIA.IServices.DTO.QuotaSheetViewInfo> FindMyQutoSheet(TALTARIA.IServices.DTO.QuotasheetFindRequest findRequest)
        {
            return Channel.FindMyQutoSheet(findRequest);
        }


        public TALTARIA.IServices.DTO.QuotasheetInfo FindById(int id)
        {
            return Channel.FindById(id);
        }

        /// <summary>
        /// Returns the service's verdict for the given node, dealer, year-month and state values;
        /// the proxy adds no check of its own.
        /// </summary>
        public bool ValidateImportInfo(int nodename, int dealername, string yearmonth, string state)
        {
            return Channel.ValidateImportInfo(nodename, dealername, yearmonth, state);
        }

        /// <summary>
        /// Bulk creation checks the same Create action as a single Create, once for the whole list
        /// rather than per item.
        /// </summary>
        public void CreateList(IList<TALTARIA.IServices.DTO.QuotasheetInfo> listinfo)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotasheet", "Create");
            Channel.CreateList(listinfo);
        }


        #region 下面是手机端需要使用到的API


        public int GetIDByAdminNodeDealerNode(string adminname, string derlername)
        {
            return Channel.GetIDByAdminNodeDealerNode(adminname, derlername);
        }

        public TALTARIA.IServices.DTO.QuotasheetInfo GetEntityByAdminNodeDealerNode(int adminid, int dealerid)
        {
            return Channel.GetEntityByAdminNodeDealerNode(adminid, dealerid);
        }

        #endregion


        /// <summary>
        /// Sends two sheet lists and one detail list in a single call, with no access check, unlike
        /// Update.
        /// </summary>
        public void UpdateQuoasheetInfo(IList<TALTARIA.IServices.DTO.QuotasheetInfo> list, IList<TALTARIA.IServices.DTO.QuotasheetInfo> list2, IList<TALTARIA.IServices.DTO.QuotasheetDtlInfo> dtllist)
        {
            Channel.UpdateQuoasheetInfo(list, list2, dtllist);
        }

        public IEnumerable<TALTARIA.IServices.DTO.NodeInfo> GetNodeListByState(string state)
        {
            return Channel.GetNodeListByState(state);
        }

    }
}
