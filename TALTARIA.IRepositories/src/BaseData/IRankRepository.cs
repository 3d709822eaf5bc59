using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IRankRepository接口
    /// </summary>
    public interface IRankRepository : IRepositoryExtra<Rank, int>
    {
        IEnumerable<Rank> FindByNodeID(int nodeID);
        /// <summary>
        /// Looks up by brand rank name and returns an int.
        /// </summary>
        int FindByBrandRankNames(string brandRankNames);

        #region 2,获取单据前缀
        /// <summary>
        /// 获取单据前缀
        /// </summary>
        /// <param name="nodeID">结点ID</param>
        /// <param name="serviceType">服务类型</param>
        /// <param name="BrandRankName">品牌等级名称</param>
        /// <param name="VIPType">客户级别</param>
        /// <returns></returns>        
        string GetPrefix(int nodeID, string serviceType, string BrandRankName, string VIPType);
        #endregion
    }
}
