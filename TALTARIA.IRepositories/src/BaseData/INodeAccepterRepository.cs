/*
 * Extends IRepositoryExtra for NodeAccepter with one lookup that returns the entity for a names
 * string.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// INodeAccepterRepository接口
    /// </summary>
    public interface INodeAccepterRepository : IRepositoryExtra<NodeAccepter, int>
    {
        NodeAccepter FindByNames(string NodeAccepterNames);
    }
}
