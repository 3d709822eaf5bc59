/*
 * Extends IRepositoryExtra for NodeType with one lookup that maps a names string to an int.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// NodeTypeRepository接口
    /// </summary>
    public interface INodeTypeRepository : IRepositoryExtra<NodeType, int>
    {
        int FindByNames(string names);
    }
}
