/*
 * Repository for MaterialRefund rows keyed by int, with a PrepareQuery event, a refund list over a
 * date range, and a detail read by return number through two out lists.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IMaterialRefundRepository : IRepositoryExtra<MaterialRefund, int>
    {
        IList GetMaterialRefundList(string startDate, string endDate);
        void GetMaterialRefundDetail(string returnNo, out IList BrandAndType, out IList DetailBrandList);
        event PrepareMaterialRefundQueryEvent PrepareQuery;
    }
}
