/*
 * Declares the WCF contract for serial-number sales stock. Bulk operations take a whole list per
 * call (stock rows, sale records or warranty cards) and return nothing, so a caller learns of a
 * failure only through a fault. A SalesIMEIStockID ties the per-unit calls together: it keys the
 * detect, sale-record and warranty-card history lookups as well as ReturnSalesIMEI and
 * UpdateSalesIMEIStockDetects. UpdateOutWarrantyDate is keyed by a warranty-card ID instead.
 * Shelving documents are created, updated and approved by passing a SalesIMEIShelvesPackInfo, and
 * GetSalesIMEIShelvesPackInfo reads one back by ID and node.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    /// <summary>
    /// Each list goes in a single message, so a large import is bounded by the message size limits
    /// of the WCF binding that hosts this contract.
    /// </summary>
    [ServiceContract]
    public interface ISalesIMEIStockService
    {

        /// <summary>
        /// 导入销售串号库存明细
        /// </summary>
        [OperationContract]
        void ImportSalesIMEIStock(IList<SalesIMEIStockInfo> SalesIMEIStockInfoList);


        /// <summary>
        /// 查询销售串号库存明细
        /// </summary>
        [OperationContract]
        DataResponse<SalesIMEIStockInfo> FindSalesIMEIStock(SalesIMEIStockFindRequest findRequest);
        /// <summary>
        /// 销售上架串号查找
        /// </summary>
        [OperationContract]
        DataResponse<SalesIMEIShelvesInfo> FindSalesIMEIShelves(SalesIMEIShelvesFindRequest findRequest);


        /// <summary>
        /// 根据串号库存ID获取串号检测记录
        /// </summary>
        [OperationContract]
        IList<SalesIMEIStockDetectInfo> GetSalesIMEIStockDetectInfos(int SalesIMEIStockID);


        /// <summary>
        /// 根据串号库存ID获取串号销售录入记录
        /// </summary>
        [OperationContract]
        IList<SalesIMEIStockSaleRecordInfo> GetSalesIMEIStockSaleRecordInfos(int SalesIMEIStockID);

        /// <summary>
        /// 根据串号库存ID获取串号保卡记录
        /// </summary>
        [OperationContract]
        IList<SalesIMEIStockWarrantyCardInfo> GetSalesIMEIStockWarrantyCardInfos(int SalesIMEIStockID);


        /// <summary>
        /// 获取销售上架明细
        /// </summary>
        [OperationContract]
        SalesIMEIShelvesPackInfo GetSalesIMEIShelvesPackInfo(int id, int nodeID);
        /// <summary>
        /// 新增销售上架单
        /// </summary>
        [OperationContract]
        int CreateSalesIMEIShelves(SalesIMEIShelvesPackInfo dto);
        /// <summary>
        /// 修改销售产品,产品明细
        /// </summary>
        [OperationContract]
        void UpdateSalesIMEIShelves(SalesIMEIShelvesPackInfo dto);
        /// <summary>
        /// 审核销售上架单
        /// </summary>
        [OperationContract]
        void ApproveSalesIMEIShelves(SalesIMEIShelvesPackInfo dto);


        /// <summary>
        /// 获取所有单据编号未完结的入库单编号
        /// </summary>
        [OperationContract]
        IList<string> GetWaitSalesShelvesInstocks(int nodeID);

        /// <summary>
        /// Its parameter has the same type as the list GetWaitSalesShelvesInstocks returns. That
        /// result can be passed straight in to get summed detail rows for those serial numbers.
        /// </summary>
        [OperationContract]
        IList<SalesShelvesSumDtlInfo> GetSalesShelvesDtlSum(IList<string> InStockSerialNos);



        /// <summary>
        /// 导入客户盘点串号(PQC)
        /// </summary>
        [OperationContract]
        void ImportSalesIMEIs(IList<SalesIMEIStockSaleRecordInfo> SalesIMEIStockSaleRecordInfos);


        /// <summary>
        /// 导入销售串号库存信息
        /// </summary>
        [OperationContract]
        void ImportSalesIMEIStocks(IList<SalesIMEIStockInfo> SalesIMEIStockInfos);

        /// <summary>
        /// Takes the same SalesIMEIStockInfo list as ImportSalesIMEIStocks and
        /// ImportSalesIMEIStocksCover. Which fields it changes is decided by the implementation,
        /// not by this contract.
        /// </summary>
        [OperationContract]
        void SKU_Update(IList<SalesIMEIStockInfo> SalesIMEIStockInfos);


        /// <summary>
        /// 导入保卡信息
        /// </summary>
        [OperationContract]
        void ImportSalesWarrantyCards(IList<SalesIMEIStockWarrantyCardInfo> SalesIMEIStockWarrantyCardInfos);

        /// <summary>
        /// 销售产品的退换机
        /// </summary>
        [OperationContract]
        void ReturnSalesIMEI(int SalesIMEIStockID, DateTime ReturnDate, decimal ReturnAmount, string ReturnReason, string ReturnOperator);


        /// <summary>
        /// 维修
        /// </summary>
        [OperationContract]
        void UpdateSalesIMEIStockDetects(string DetectOperator, string DetectResult, string ConditionResult, int SalesIMEIStockID, IList<SalesIMEIStockDetectInfo> _SalesIMEIStockDetectInfos);

        /// <summary>
        /// 修改出保日期
        /// </summary>
        [OperationContract]
        void UpdateOutWarrantyDate(int SalesIMEIStockWarrantyCardID, string updateNote, DateTime NewOutWarrantyDate);
        /// <summary>
        /// 覆盖导入销售串号库存信息
        /// </summary>
        [OperationContract]
        void ImportSalesIMEIStocksCover(IList<SalesIMEIStockInfo> SalesIMEIStockInfos);

    }
}
