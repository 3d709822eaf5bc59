/*
 * Client-side WCF proxy for the out-stock service. Write operations build a new access controller,
 * check a right under "OutStock" and then forward to the remote channel. Approval chooses its
 * right from the document's stock type name, as the in-stock proxy does. Creating a send-out
 * document is gated by the "Approve" right rather than "Create". The lookups by serial number,
 * node or receiver, the detail lists and the finds forward directly, and the endpoint is derived
 * from serviceName.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class OutStockServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IOutStockService>, TALTARIA.IServices.Stocks.IOutStockService
    {

        private const string serviceName = "OutStockService";
        public OutStockServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        public int CreateOutStock(OutStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "Create");
            return Channel.CreateOutStock(dto);
        }

        /// <summary>
        /// The right checked here is "Approve", so a user with only "Create" cannot use this path.
        /// forWardID and isTowSend are forwarded unchanged with the pack.
        /// </summary>
        public int CreateSendOutStock(OutStockPackInfo dto, int forWardID, bool isTowSend)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "Approve");

            return Channel.CreateSendOutStock(dto, forWardID, isTowSend);
        }

        /// <summary>
        /// Uses its own "UpdateReceiver" right, separate from the general "Update" right used by
        /// UpdateOutStock.
        /// </summary>
        public void UpdateReceiver(OutStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "UpdateReceiver");

            Channel.UpdateReceiver(dto);
        }

        public void UpdateOutStock(OutStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "Update");

            Channel.UpdateOutStock(dto);
        }

        /// <summary>
        /// The out parameter is filled by the channel call; the proxy returns the channel's bool
        /// and does not touch the employee value itself.
        /// </summary>
        public bool IsLendOut(int NodeID, string AcceptSerialNo, out EmployeeInfo _EmployeeInfo)
        {
            return Channel.IsLendOut(NodeID, AcceptSerialNo, out _EmployeeInfo);
        }

        public IEnumerable<OutStockDtlInfo> GetOutStockDtlInfoByAcceptSerialNo(string acceptSerialNo, int NodeID)
        {
            return Channel.GetOutStockDtlInfoByAcceptSerialNo(acceptSerialNo, NodeID);
        }

        public void DeleteOutStock(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "Delete");

            Channel.DeleteOutStock(id);
        }

        public void CancelOutStock(OutStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "Cancel");

            Channel.CancelOutStock(dto);
        }

        /// <summary>
        /// dto.OutStockInfo must be non-null, because its type name is read first. Two fixed type
        /// names map to dedicated rights. Any other name, including null, falls back to "Approve".
        /// </summary>
        public void ApproveOutStock(OutStockPackInfo dto)
        {
            // For example, a document whose type name equals the first literal is checked for
            // "ApproveReturnFactory" only, and then sent to the channel.
            if (dto.OutStockInfo.StockTypeTypeName == "退料返厂")
            {
                AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "ApproveReturnFactory");
            }
            else if (dto.OutStockInfo.StockTypeTypeName == "厂家换货")
            {
                AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "ApproveFactoryReplace");
            }
            else
            {
                AccessControllerFactory.CreateAccessController().CheckAcl("OutStock", "Approve");
            }
            // The value CheckAcl returns is not read; the channel call follows once the selected
            // check returns.
            Channel.ApproveOutStock(dto);
        }

        public OutStockPackInfo GetOutStockPackInfo(int id, int NodeID, string AccetpSerialNo)
        {
            return Channel.GetOutStockPackInfo(id, NodeID, AccetpSerialNo);
        }

        /// <summary>
        /// Forwards the serial number, node id and receiver id directly and returns the channel's
        /// list.
        /// </summary>
        public IList<OutStockViewInfo> GetOutStockInfos(string SerialNo, int NodeID, int ReceiveID)
        {
            return Channel.GetOutStockInfos(SerialNo, NodeID, ReceiveID);
        }

        public IList<OutStockDtlInfo> GetOutStockDtlInfoList(int outStockID)
        {
            return Channel.GetOutStockDtlInfoList(outStockID);
        }

        public DataResponse<OutStockViewInfo> FindOutStock(OutStockFindRequest findRequest)
        {
            return Channel.FindOutStock(findRequest);
        }

        public byte[] FindOutStockAsBytes(OutStockFindRequest findRequest)
        {
            return Channel.FindOutStockAsBytes(findRequest);
        }

        #region IOutStockService 成员


        /// <summary>
        /// Serial-number-to-id lookup. The int comes straight from the channel, and the proxy
        /// assigns no meaning to any particular value.
        /// </summary>
        public int GetOutStockIDBySerialNo(string serialNo)
        {
            return Channel.GetOutStockIDBySerialNo(serialNo);
        }

        #endregion
    }
}
