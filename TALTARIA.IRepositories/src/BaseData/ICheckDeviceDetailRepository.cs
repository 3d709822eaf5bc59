/*
 * Declares CheckDeviceDetail queries scoped to a parent CheckDevice. One fetches a detail by
 * attribute type and content. The other tests existence, adding an operate type as a filter.
 */
using Infrastructure.Querying;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ICheckDeviceDetailRepository接口
    /// </summary>
    public interface ICheckDeviceDetailRepository : IRepositoryExtra<CheckDeviceDetail, int>
    {
        CheckDeviceDetail GetOne(CheckDevice cd, string AttributeType, string AttributeContent);
        bool IsExist(CheckDevice cd, string OperateType, string AttributeType, string AttributeContent);
    }
}
