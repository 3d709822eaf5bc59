/*
 * Client proxy for IMEI record operations on a remote WCF service, reached at RemoteAddress plus
 * the service name. Each write (single create, bulk create, delete and update) first has an access
 * controller check an IMEIRecord ACL action. It reaches the channel only if that check returns.
 * The search goes straight to the channel, and arguments and results pass through unchanged.
 */
using System;
using System.Collections.Generic;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using System.ServiceModel;

namespace TALTARIA.ServiceProxy.Business
{


    /// <summary>
    /// IMEI记录服务
    /// </summary>
    public class IMEIRecordServiceProxy :
        ClientBase<IIMEIRecordService>
        , IIMEIRecordService
    {
        private const string serviceName = "IMEIRecordService";

        /// <summary>
        /// Concatenates the address without a separator and hooks Faulted. A faulted WCF channel
        /// cannot serve later calls, so a new proxy is needed.
        /// </summary>
        public IMEIRecordServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 创建IMEI记录
        /// </summary>
        /// <param name="dto"></param>
        public void CreateIMEIRecord(IMEIRecordInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("IMEIRecord",
                "Add");
            Channel.CreateIMEIRecord(dto);
        }

        public void CreateIMEIRecordList(IList<IMEIRecordInfo> IEMIRecordInfos)
        {
            // Bulk create makes the same "Add" check that CreateIMEIRecord makes.
            AccessControllerFactory.CreateAccessController().CheckAcl("IMEIRecord", "Add");
            // The whole list is sent in one call, so the check above runs once for the batch, not
            // once per item.
            Channel.CreateIMEIRecordList(IEMIRecordInfos);
        }

        /// <summary>
        /// 删除IMEI记录
        /// </summary>
        /// <param name="id"></param>
        public void DeleteIMEIRecord(int id)
        {
            // Deleting is gated by the Delete action, and UpdateIMEIRecord below by Update.
            AccessControllerFactory.CreateAccessController().CheckAcl("IMEIRecord",
                "Delete");
            Channel.DeleteIMEIRecord(id);
        }

        /// <summary>
        /// 修改IMEI记录
        /// </summary>
        /// <param name="dto"></param>
        public void UpdateIMEIRecord(IMEIRecordInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("IMEIRecord",
                "Update");
            Channel.UpdateIMEIRecord(dto);
        }


        /// <summary>
        /// 查询IMEI记录
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public DataResponse<IMEIRecordInfo> FindIMEIRecord(IMEIRecordFindRequest findRequest)
        {
            // Search requests are forwarded with no ACL check.
            return Channel.FindIMEIRecord(findRequest);
        }
    }
}
