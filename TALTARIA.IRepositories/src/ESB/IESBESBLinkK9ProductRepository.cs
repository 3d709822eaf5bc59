using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    /// <summary>
    /// 接口：爱施宝产品和精灵产品关系Repository接口
    /// </summary>
    public interface IESBESBLinkK9ProductRepository : IRepositoryExtra<ESBLinkK9Product, int>
    {
        /// <summary>
        /// 新增根据精灵产品ID查询中间ESB关系产品
        /// </summary>
        ESBProduct GetESBProductByProductID(int K9ProductID);
    }
}
