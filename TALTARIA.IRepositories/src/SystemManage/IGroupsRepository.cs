/*
 * Contract for Groups rows, with a parameterless GetNokiaGroups and a lookup by name, each
 * returning a single Groups.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface IGroupsRepository : IRepositoryExtra<Groups, int>
    {
        Groups GetNokiaGroups();
        Groups GetGroupsByName(string name);
    }
}
