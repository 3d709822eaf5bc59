/*
 * Repository for ESBNodeDtl rows relating K9 nodes to ESB nodes, where FindByNodeID returns an int
 * for one node pair and FindByESBNodeID lists every detail row of one ESB node.
 */
using Infrastructure.Domain;
using TALTARIA.Models.ESB;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.ESB
{
    public interface IESBNodeDtlRepository : IRepositoryExtra<ESBNodeDtl, int>
    {
        /// <summary>
        /// 查询爱施宝网点关系
        /// </summary>
        int FindByNodeID(int k9NodeID, int esbNodeID);

        /// <summary>
        /// 根据爱施宝主体ID查找网点关系详细
        /// </summary>
        IEnumerable<ESBNodeDtl> FindByESBNodeID(int esbNodeID);
    }
}
