/*
 * Client-side WCF proxy for the stock check service. Approve is the only operation that checks a
 * right, "Approve" under "StockCheck", before forwarding. UpdateStockCheck raises the channel's
 * operation timeout before its call. The other updates, lookups, finds and byte-array operations
 * forward straight to the remote channel. The endpoint is derived from serviceName in the
 * constructor.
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
    public class StockCheckServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IStockCheckService>, TALTARIA.IServices.Stocks.IStockCheckService
    {

        private const string serviceName = "StockCheckService";
        public StockCheckServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        public void Approve(StockCheckPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("StockCheck", "Approve");

            Channel.Approve(dto);
        }

        #region IStockCheckService 成员


        public StockCheckPackInfo UpdateStockCheck(StockCheckDetailFindRequest findRequest, IEnumerable<StockCheckDetailInfo> stockCheckDetailInfos)
        {
            // The TimeSpan is 1 hour, 0 minutes and 240 seconds, which is 1:04:00. The timeout is
            // set on the channel itself, so it stays in effect for every later call made through
            // this proxy instance, not only this one.
            InnerChannel.OperationTimeout = new TimeSpan(1,0,240);
            return Channel.UpdateStockCheck(findRequest, stockCheckDetailInfos);
        }

        /// <summary>
        /// The same StockCheckDetailFindRequest type is used here, by UpdateStockCheck, by
        /// GetDataTableAsBytes and by UpdateListAsBytes.
        /// </summary>
        public StockCheckPackInfo GetStockCheckPackInfo(StockCheckDetailFindRequest findRequest)
        {
            return Channel.GetStockCheckPackInfo(findRequest);
        }

        public DataResponse<StockCheckInfo> FindStockCheck(StockCheckFindRequest findRequest)
        {
            return Channel.FindStockCheck(findRequest);
        }

        #endregion
        #region IDataTableLoad Member


        /// <summary>
        /// Returns the channel's bytes for the request without reading or converting them.
        /// </summary>
        public byte[] GetDataTableAsBytes(StockCheckDetailFindRequest findRequest)
        {
            return Channel.GetDataTableAsBytes(findRequest);
        }
        #endregion

        #region IStockCheckService 成员


        /// <summary>
        /// Despite returning nothing, this forwards the year-month string and node id to the
        /// channel operation of the same name.
        /// </summary>
        public void FindStockAdjustByYearMonth(string yearMonth, int nodeID)
        {
            Channel.FindStockAdjustByYearMonth(yearMonth, nodeID);
        }

        public void UpdateStockCheckByID(int id)
        {
            Channel.UpdateStockCheckByID(id);
        }
        #endregion

        #region IStockCheckService 成员


        /// <summary>
        /// Forwards the id and detail list directly, with no access check.
        /// </summary>
        public void UpdateStockCheckNum(int id, IList<StockCheckDetailInfo> detailList)
        {
            Channel.UpdateStockCheckNum(id, detailList);
        }

        /// <summary>
        /// Takes the same year-month string and node id as FindStockAdjustByYearMonth and returns
        /// the channel's sequence as is.
        /// </summary>
        public IEnumerable<StockCheckDetailInfo> GetDifferenceStockCheckDetail(string yearMonth, int nodeID)
        {
            return Channel.GetDifferenceStockCheckDetail(yearMonth, nodeID);
        }


        #endregion

        #region IStockCheckService 成员


        /// <summary>
        /// The detail list arrives as a byte array, which is forwarded with the request. It uses
        /// the channel's current timeout, which is 1:04:00 only if UpdateStockCheck has already run
        /// on this proxy.
        /// </summary>
        public StockCheckPackInfo UpdateListAsBytes(StockCheckDetailFindRequest findRequest, byte[] list)
        {
            return Channel.UpdateListAsBytes(findRequest, list);
        }
        #endregion
    }
}
