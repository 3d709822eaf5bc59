using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// StockTypeRepository接口
    /// </summary>
    public interface IStockTypeRepository : IRepositoryExtra<StockType, int>
    {
        /// <summary>
        /// 通过单据名称获取出入库类型信息
        /// </summary>;
        /// <returns></returns>
        IEnumerable<StockType> GetStockTypeByBillName(string BillName);

        /// <summary>
        /// 通过出库类型对象获取入库类型对象
        /// </summary>;
        /// <param name="outStockType"></param>
        /// <returns></returns>
        StockType getInStockTypeByOutStockType(StockType outStockType);

        /// <summary>
        /// 通过入库类型对象获取出库类型对象
        /// </summary>;
        /// <param name="inStockType"></param>
        /// <returns></returns>
        StockType getOutStockTypeByInStockType(StockType inStockType);

        /// <summary>
        /// 获取苹果拆换件类型对象
        /// </summary>
        /// <returns></returns>
        StockType getStockReplaceType();
        /// <summary>
        /// Looks up the outbound stock type by type name, alongside the paired in and out
        /// conversions above.
        /// </summary>
        StockType FindOutStockByTypeNames(string typeName);
    }
}
