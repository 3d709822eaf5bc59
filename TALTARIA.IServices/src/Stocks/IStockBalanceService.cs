/*
 * Declares the WCF contract for reading stock balances. A single balance can be fetched by ID, or
 * by the node, depot and product triple, for which two operations share exactly the same
 * signature. Lists come either as paged DataResponse results from a StockBalanceFindRequest, or as
 * plain collections keyed by node and depot or by a depot and an array of product IDs.
 * FindStockIMEIInfo is the one query that takes a StockIMEIFindRequest rather than the balance
 * request. Brand names are listed per node.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IStockBalanceService
    {
        /// <summary>
        /// 根据ID获取库存余额Info
        /// </summary>
        [OperationContract]
        StockBalanceInfo GetStockBalanceInfo(int id);

        /// <summary>
        /// Takes no input and returns nothing, so the caller cannot choose what it covers and sees
        /// a failure only as a fault.
        /// </summary>
        [OperationContract]
        void updateStockdynamic();
 
        /// <summary>
        /// 根据节点、仓库、产品列表获取库存余额Info
        /// </summary>
        [OperationContract]
        StockBalanceInfo GetStockBalanceInfoTow(int NodeID, int DepotID, int ProductID);

        /// <summary>
        /// 根据节点、仓库、产品列表获取库存余额Info
        /// </summary>
        [OperationContract]
        StockBalanceInfo GetStockBalanceInfoWeb(int NodeID, int DepotID, int ProductID);



        #region 独立查询
        /// <summary>
        /// 库存清单，库存余额PackInfo
        /// </summary>
        [OperationContract]
        StockBalancePackInfo GetStockBalancePackInfo(int id);


        /// <summary>
        /// 库存报表,返回产品名称集合
        /// </summary>
        [OperationContract]
        IEnumerable<string> GetStockBrandNames(int NodeID);


        /// <summary>
        /// 库存报表,返回产品品牌和产品类型
        /// </summary>
        [OperationContract]
        StockBrandPackInfo FindBrandAndProductType(StockBalanceFindRequest findRequest);


        /// <summary>
        /// 查询库存余额
        /// </summary>
        [OperationContract]
        DataResponse<StockBalanceViewInfo> FindStockBalanceInfo(StockBalanceFindRequest findRequest);


        /// <summary>
        /// 查询串号余额
        /// </summary>
        [OperationContract]
        DataResponse<StockIMEIInfo> FindStockIMEIInfo(StockIMEIFindRequest findRequest);



        /// <summary>
        /// 查询库存余额
        /// </summary>
        [OperationContract]
        DataResponse<StockBalanceViewInfo> FindStockBalanceInfoByMaterialRequest(StockBalanceFindRequest findRequest);

        #endregion


        #region 联合查询

        /// <summary>
        /// 获取提交调拨盘点明细页面数据
        /// </summary>
        [OperationContract]
        IEnumerable<StockBalanceInfo> FindBy(int depotID, int[] productIDs);


        /// <summary>
        /// 获取跨节点调拨受理类型为借货申请、借货归还、提货售点的产品
        /// </summary>
        [OperationContract]
        IList<OutStockDtlInfo> GetProductByAcceptType(int nodeID);


        /// <summary>
        /// 通过关联查询查询库存余额
        /// </summary>
        [OperationContract]
        DataResponse<StockBalanceViewInfo> FindStockBalanceInfoByLinkNode(StockBalanceFindRequest findRequest);

        #endregion

        /// <summary>
        /// 库存清单，库存余额ViewInfo
        /// </summary>
        [OperationContract]
        IEnumerable<StockBalanceViewInfo> GetStockBalanceViewInfo(int NodeID, int DepotID);



    }
}
