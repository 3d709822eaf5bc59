/*
 * Repository for InStock documents keyed by int. It covers existence checks by IMEI and accept
 * number, and lookups by accept serial number, out-stock serial number and the document's own
 * serial number. It also provides ESB lists by node and approval time, K3 upload data, sales-shelf
 * data and Nokia in-transit stock.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IInStockRepository : IRepositoryExtra<InStock, int>
    {
        event PrepareInStockQueryEvent PrepareQuery;
        bool ExistsIMEI(string acceptNo, string imei);

        bool ExistsAcceptNo(string AcceptSerialNo,string stockType);

        InStock GetInStockByAcceptSerialNo(string AcceptSerialNo, string stockType);

        InStock GetInStockByOutStockSerialNo(string OutSerialNo);

        /// <summary>
        /// Both ESB lists take a list of node IDs and an approve time, and they return InStockDtl
        /// lines rather than whole documents.
        /// </summary>
        IList<InStockDtl> GetESBBeiJiList(List<int> NodeIDList, DateTime ApproveTime);
        IList<InStockDtl> GetESBBeiPinList(List<int> NodeIDList, DateTime ApproveTime);

        IList GetUploadK3Date(string StartDate, string EndDate);

        IList GetUploadK3Detail(int inStockID,out IList DetailBrandList);

        IList GetWaitSalesShelvesData(int NodeID);

        IList GetWaitSalesShelvesDtlData(string SerialNos);






        /// <summary>
        /// 新增查询入库单列表
        /// </summary>
        /// <param name="serialNo">单号</param>
        InStock FindBySerialNo(string serialNo);

        /// <summary>
        /// 查询在途中的诺基亚入库单列表
        /// </summary>
        IList GetNokiaOnWayStockData();
        IList GetInStockByIMEI(int NodeID, string IMEI);

    }
}
