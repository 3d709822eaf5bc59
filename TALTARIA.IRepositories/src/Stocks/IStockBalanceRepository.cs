/*
 * Declares the data-access contract for stock balance rows, built on the shared int-keyed
 * repository base, with lookups by node, depot, product, names and brand and with in and out stock
 * operations. The FIFO and WMA operations return their results through out parameters: a
 * StockDynamic list, which is the type IStockDynamicRepository.InsertStockDynamicList accepts, and
 * an UpdateStockDtl list. Query settings are not passed as method arguments; they come from
 * whoever subscribes to PrepareQuery.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    /// <summary>
    /// Takes no arguments and returns StockBalanceQueryData. PrepareQuery uses this type, so a
    /// subscriber supplies the query data only when the event is invoked.
    /// </summary>
    public delegate StockBalanceQueryData PrepareStockBalanceQueryEvent();

    public interface IStockBalanceRepository : IRepositoryExtra<StockBalance, int>
    {
        event PrepareStockBalanceQueryEvent PrepareQuery;

        IEnumerable<StockBalance> FindBy(int nodeID);

        /// <summary>
        /// Passing a single product ID returns one StockBalance.
        /// </summary>
        StockBalance FindBy(int depotID, int productID);
        /// <summary>
        /// Passing an array of IDs for the same depot returns a sequence instead.
        /// </summary>
        IEnumerable<StockBalance> FindBy(int depotID, int[] productIDs);
        /// <summary>
        /// Matches by name and product-code strings instead of numeric IDs.
        /// </summary>
        StockBalance FindBy(string nodeNames, string depotNames, string productCode);

        StockBalance FindBy(int nodeID, int depotID, int productID);

        IEnumerable<StockBalance> FindByNodeBrand(int nodeID, string[] brands);

        /// <summary>
        /// Returns StockIMEI rows, not StockBalance rows, even though it sits on the balance
        /// repository.
        /// </summary>
        IEnumerable<StockIMEI> FindAllStockByNodeID(int nodeID);

        IEnumerable<StockBalance> GetESBBeiJIStock(int nodeID);

        IEnumerable<StockBalance> GetESBBeiPinStock(int nodeID);

        /// <summary>
        /// 实时库存查询
        /// </summary>
        IEnumerable<StockBalance> GetStockBalances();

        /// <summary>
        /// 获得同步手机库存库存变动
        /// </summary>
        IList<StockDynamic> GetWaitUpdateStockDynamicList();

        /// <summary>
        /// 实时库存出库操作FIFO
        /// </summary>
        void StockBalanceOutFIFO(UpdateStock updateStock, IList<UpdateStockDtl> outUpdateStockDtlList, out IList<StockDynamic> stockDynamicList, out IList<UpdateStockDtl> updateStockDtlList);

        /// <summary>
        /// 实时库存出库操作WMA
        /// </summary>
        void StockBalanceOutWMA(UpdateStock updateStock, out IList<StockDynamic> stockDynamicList, out IList<UpdateStockDtl> updateStockDtlList);


        /// <summary>
        /// 实时库存入库操作FIFO
        /// </summary>
        void StockBalanceInFIFO(UpdateStock updateStock, out IList<StockDynamic> stockDynamicList, out IList<UpdateStockDtl> updateStockDtlList);

        /// <summary>
        /// 获取系统当前年的前13月的每个年月的第一天的日期
        /// </summary>
        System.Collections.IList Get13Date();

        /// <summary>
        /// 实时库存入库操作WMA
        /// </summary>
        void StockBalanceInWMA(UpdateStock updateStock, out IList<StockDynamic> stockDynamicList, out IList<UpdateStockDtl> updateStockDtlList);
    }
}
