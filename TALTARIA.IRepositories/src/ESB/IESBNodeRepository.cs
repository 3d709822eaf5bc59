/*
 * Repository for ESBNode entities keyed by int, with a lookup of the ESB node by K9NodeID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    /// <summary>
    /// 爱施宝网点Repository接口
    /// </summary>
    public interface IESBNodeRepository : IRepositoryExtra<ESBNode,int>
    {
        ESBNode GetESBNodeByK9NodeID(int K9NodeID);
    }
}
