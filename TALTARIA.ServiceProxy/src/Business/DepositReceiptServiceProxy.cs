/*
 * Client proxy for deposit receipt operations on a remote WCF service. It is reached through an
 * endpoint configured under the service name, at an address formed from RemoteAddress plus that
 * name. Creating, refunding and cancelling first ask the access controller from
 * AccessControllerFactory to check an ACL entry under the resource name DepositReceipt. They reach
 * the channel only if that check returns. The two lookups and the search go straight to the
 * channel, and results and exceptions come back from the service unchanged.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Business
{

     
    public class DepositReceiptServiceProxy : ClientBase<IDepositReceiptService>, IDepositReceiptService
    {
        private const string serviceName = "DepositReceiptService";

        /// <summary>
        /// Appends the service name to RemoteAddress with no separator, then hooks the channel's
        /// Faulted event. A faulted WCF channel cannot be reused, so callers need a new proxy after
        /// a fault.
        /// </summary>
        public DepositReceiptServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 创建定金单
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>  
        public DepositReceiptInfo CreateDepositReceipt(DepositReceiptInfo dto)
        {
            // The factory is asked for an access controller on every call. The remote create runs
            // only if CheckAcl returns normally, so a check that throws stops the request before
            // it leaves the client.
            AccessControllerFactory.CreateAccessController().CheckAcl("DepositReceipt",
                "Create");
            return Channel.CreateDepositReceipt(dto);
        }
        /// <summary>
        /// 定金单退定金
        /// </summary>
        /// <param name="dto"></param>
        public void RefundDepositReceipt(DepositReceiptInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("DepositReceipt",
                "Create");
            Channel.RefundDepositReceipt(dto);
        }
        /// <summary>
        /// 作废定金单
        /// </summary>
        /// <param name="dto"></param>
        public void CancelDepositReceipt(DepositReceiptInfo dto)
        {
            // Cancelling is gated by the Cancel action on the same DepositReceipt resource.
            AccessControllerFactory.CreateAccessController().CheckAcl("DepositReceipt",
                                                                      "Cancel");
            Channel.CancelDepositReceipt(dto);
        }
        /// <summary>
        /// 定金单详情
        /// </summary>
        /// <param name="id">单据id</param>
        /// <returns></returns> 
        public DepositReceiptInfo GetDepositReceiptInfo(int id)
        {
            return Channel.GetDepositReceiptInfo(id);
        }
        /// <summary>
        /// 定金收据详情
        /// </summary>
        /// <param name="acceptNo">受理单编号</param>
        /// <returns></returns>
        public DepositReceiptInfo GetDepositReceiptInfoByAcceptSerialNo(string acceptNo)
        {
            // Looks the receipt up by the accept serial number string, whereas
            // GetDepositReceiptInfo uses the numeric receipt id.
            return Channel.GetDepositReceiptInfoByAcceptSerialNo(acceptNo);
        }

        public DataResponse<DepositReceiptInfo> FindDepositReceipt(DepositReceiptFindRequest findRequest)
        {
            return Channel.FindDepositReceipt(findRequest);
        }


    }
}
