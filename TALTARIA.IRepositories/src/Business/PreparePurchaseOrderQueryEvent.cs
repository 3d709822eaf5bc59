using Infrastructure.Domain;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Business
{
    /// <summary>
    /// 查询和查询备注影响到采购单的个数不一致
    /// </summary>
    public delegate StockQueryData PreparePurchaseOrderQueryEvent();
}
