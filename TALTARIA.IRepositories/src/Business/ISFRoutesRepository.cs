/*
 * Adds one existence check that needs both an accept id and a mail number.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface ISFRoutesRepository : IRepository<SFRoutes, int>, IRepositoryExtra<SFRoutes, int>
    {
        /// <summary>
        /// 获取物流路由是否存在
        /// </summary>
        /// <returns></returns>
        bool Exists(int AcceptID, string mailNo);
    }
}
