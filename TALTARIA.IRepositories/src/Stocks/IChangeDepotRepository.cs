/*
 * Repository for ChangeDepot rows keyed by int, with a PrepareQuery event and untyped list
 * reports: a list over a date range, and the detail of one in-stock.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections;
namespace TALTARIA.IRepositories.Stocks
{
    public interface IChangeDepotRepository : IRepositoryExtra<ChangeDepot, int>
    {
        /// <summary>
        /// 查询和查询备注影响到换货单的个数不一致
        /// </summary>
        event PrepareChangeDepotQueryEvent PrepareQuery;

        /// <summary>
        /// Returns one list and hands a second list back through changeDepotList_Substract.
        /// </summary>
        IList GetChageDepotList(string startDate, string endDate, out IList changeDepotList_Substract);
        void GetChangeDepotDetail(int inStockID,out IList BrandAndType, out IList DetailBrandList);

    }
}
