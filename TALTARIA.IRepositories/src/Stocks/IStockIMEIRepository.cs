/*
 * Contract for StockIMEI rows, with existence checks and lookups by IMEI, by depot and product, or
 * by StockBalanceID. InStockIMEI and OutStockIMEI each take an UpdateStock and its detail lines
 * and return StockIMEIDynamic records through an out parameter. That is the list type
 * IStockIMEIDynamicRepository.InsertStockIMEIDynamicList accepts.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockIMEIRepository : IRepositoryExtra<StockIMEI, int>
    {
        /// <summary>
        /// This overload and the next share a name and a node ID and differ only in the second
        /// argument: an int product ID here, a string IMEI there.
        /// </summary>
        bool ExistsInAcceptDepot(int nodeID, int productID);

        /// <summary>
        /// 是否在同一个代理商同一个库房下已经存放了该IMEI
        /// </summary>
        bool ExistsInAcceptDepot(int nodeID, string imei);

        StockIMEI FindByStockID(int StockID, string imei);

        StockIMEI FindByIMEI(string imei);

        StockIMEI FindBy(int depotID, int productID, string imei);

        IEnumerable<StockIMEI> FindBy(int depotID, int productID);

        IList<StockIMEI> GetStockIMEIList(int StockBalanceID);

        System.Collections.IList GetNokiaIMEIStockData();
        void InStockIMEI(UpdateStock updateStock, IList<UpdateStockDtl> InUpateStockDtlList, out IList<StockIMEIDynamic> stockIMEIDynamicList);

        void OutStockIMEI(UpdateStock updateStock, IList<UpdateStockDtl> OutUpateStockDtlList, out IList<StockIMEIDynamic> stockIMEIDynamicList);
    }
}
