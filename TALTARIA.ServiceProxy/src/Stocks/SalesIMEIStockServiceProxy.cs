/*
 * Client-side WCF proxy for the sales IMEI stock and sales shelving services. Imports, detection
 * updates, sale-record and warranty-card imports, returns and shelving writes each check a named
 * right before forwarding to the remote channel. Two resource names are used, "SalesIMEIStock" and
 * "SalesIMEIShelves". The bulk stock imports, SKU update, warranty-date change and cover import
 * forward directly, as do all reads. Every check builds a new access controller, and the endpoint
 * is derived from serviceName.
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
    public class SalesIMEIStockServiceProxy : ClientBase<TALTARIA.IServices.Stocks.ISalesIMEIStockService>, TALTARIA.IServices.Stocks.ISalesIMEIStockService
    {

        private const string serviceName = "SalesIMEIStockService";
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        public SalesIMEIStockServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        /// <summary>
        /// A single "Create" check gates the whole list, which is then sent in one channel call.
        /// </summary>
        public void ImportSalesIMEIStock(IList<TALTARIA.IServices.DTO.SalesIMEIStockInfo> SalesIMEIStockInfoList)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIStock", "Create");

            Channel.ImportSalesIMEIStock(SalesIMEIStockInfoList);
        }
        public DataResponse<SalesIMEIStockInfo> FindSalesIMEIStock(SalesIMEIStockFindRequest findRequest)
        {
            return Channel.FindSalesIMEIStock(findRequest);
        }
        public IList<SalesIMEIStockDetectInfo> GetSalesIMEIStockDetectInfos(int SalesIMEIStockID)
        {
            return Channel.GetSalesIMEIStockDetectInfos(SalesIMEIStockID);
        }
        /// <summary>
        /// The operator, both result strings, the stock id and the detail list are forwarded
        /// together after one "Detect" check.
        /// </summary>
        public void UpdateSalesIMEIStockDetects(string DetectOperator, string DetectResult, string ConditionResult, int SalesIMEIStockID, IList<SalesIMEIStockDetectInfo> _SalesIMEIStockDetectInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIStock", "Detect");

            Channel.UpdateSalesIMEIStockDetects(DetectOperator, DetectResult, ConditionResult, SalesIMEIStockID, _SalesIMEIStockDetectInfos);
        }
        public DataResponse<SalesIMEIShelvesInfo> FindSalesIMEIShelves(SalesIMEIShelvesFindRequest findRequest)
        {
            return Channel.FindSalesIMEIShelves(findRequest);
        }
        public SalesIMEIShelvesPackInfo GetSalesIMEIShelvesPackInfo(int id, int nodeID)
        {
            return Channel.GetSalesIMEIShelvesPackInfo(id, nodeID);
        }
        /// <summary>
        /// Both creating and updating shelving documents check the same "Create" right under
        /// "SalesIMEIShelves".
        /// </summary>
        public int CreateSalesIMEIShelves(SalesIMEIShelvesPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIShelves", "Create");
            return Channel.CreateSalesIMEIShelves(dto);
        }
        public void UpdateSalesIMEIShelves(SalesIMEIShelvesPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIShelves", "Create");
            Channel.UpdateSalesIMEIShelves(dto);
        }
        /// <summary>
        /// Approval of shelving has its own "Approve" right under the shelves resource, not under
        /// "SalesIMEIStock".
        /// </summary>
        public void ApproveSalesIMEIShelves(SalesIMEIShelvesPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIShelves", "Approve");
            Channel.ApproveSalesIMEIShelves(dto);
        }
        /// <summary>
        /// Returns the in-stock serial numbers waiting for shelving at the node. The result can be
        /// passed to GetSalesShelvesDtlSum below.
        /// </summary>
        public IList<string> GetWaitSalesShelvesInstocks(int nodeID)
        {
            return Channel.GetWaitSalesShelvesInstocks(nodeID);
        }
        /// <summary>
        /// Takes a list of in-stock serial numbers and returns the channel's summed detail rows.
        /// </summary>
        public IList<SalesShelvesSumDtlInfo> GetSalesShelvesDtlSum(IList<string> InStockSerialNos)
        {
            return Channel.GetSalesShelvesDtlSum(InStockSerialNos);
        }
        /// <summary>
        /// Sale-record imports and warranty-card imports each have their own import right, distinct
        /// from the "Create" right used for stock imports.
        /// </summary>
        public void ImportSalesIMEIs(IList<TALTARIA.IServices.DTO.SalesIMEIStockSaleRecordInfo> SalesIMEIStockSaleRecordInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIStock", "SalesIMEIImport");

            Channel.ImportSalesIMEIs(SalesIMEIStockSaleRecordInfos);
        }
        public void ImportSalesWarrantyCards(IList<TALTARIA.IServices.DTO.SalesIMEIStockWarrantyCardInfo> SalesIMEIStockWarrantyCardInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIStock", "SalesWarrantyCardImport");

            Channel.ImportSalesWarrantyCards(SalesIMEIStockWarrantyCardInfos);
        }
        /// <summary>
        /// The two per-stock reads take the same SalesIMEIStock id and return the channel's lists
        /// unchanged.
        /// </summary>
        public IList<SalesIMEIStockSaleRecordInfo> GetSalesIMEIStockSaleRecordInfos(int SalesIMEIStockID)
        {
            return Channel.GetSalesIMEIStockSaleRecordInfos(SalesIMEIStockID);
        }
        public IList<SalesIMEIStockWarrantyCardInfo> GetSalesIMEIStockWarrantyCardInfos(int SalesIMEIStockID)
        {
            return Channel.GetSalesIMEIStockWarrantyCardInfos(SalesIMEIStockID);
        }

        /// <summary>
        /// Forwarded straight to the channel, like SKU_Update and ImportSalesIMEIStocksCover below.
        /// </summary>
        public void ImportSalesIMEIStocks(IList<TALTARIA.IServices.DTO.SalesIMEIStockInfo> SalesIMEIStockInfos)
        {
            Channel.ImportSalesIMEIStocks(SalesIMEIStockInfos);
        }

        public void SKU_Update(IList<TALTARIA.IServices.DTO.SalesIMEIStockInfo> SalesIMEIStockInfos)
        {
            Channel.SKU_Update(SalesIMEIStockInfos);
        }


        /// <summary>
        /// A single "SalesIMEIReturn" check is made; the date, amount, reason and operator are then
        /// passed through unchanged.
        /// </summary>
        public void ReturnSalesIMEI(int SalesIMEIStockID, DateTime ReturnDate, decimal ReturnAmount, string ReturnReason, string ReturnOperator)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SalesIMEIStock", "SalesIMEIReturn");

            Channel.ReturnSalesIMEI(SalesIMEIStockID, ReturnDate, ReturnAmount, ReturnReason, ReturnOperator);
        }

        /// <summary>
        /// Takes the warranty card id, a note and the new date, and forwards all three directly.
        /// </summary>
        public void UpdateOutWarrantyDate(int SalesIMEIStockWarrantyCardID, string updateNote, DateTime NewOutWarrantyDate)
        {
            Channel.UpdateOutWarrantyDate(SalesIMEIStockWarrantyCardID, updateNote, NewOutWarrantyDate);
        }

        /// <summary>
        /// Takes the same list type as ImportSalesIMEIStocks but calls a different channel
        /// operation, so any difference in behaviour is decided by the service.
        /// </summary>
        public void ImportSalesIMEIStocksCover(IList<SalesIMEIStockInfo> SalesIMEIStockInfos)
        {
            Channel.ImportSalesIMEIStocksCover(SalesIMEIStockInfos);
        }
    }
}
