/*
 * Repository for MaterialRequest rows keyed by int, adding only the PrepareQuery event to the base
 * members.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IMaterialRequestRepository : IRepositoryExtra<MaterialRequest, int>
    {
        /// <summary>
        /// 查询和查询备注影响到申请的个数不一致
        /// </summary>
        event PrepareMaterialRequestQueryEvent PrepareQuery;

    }
}
