/*
 * Contract for Role rows. FindEmployeeByNames takes role display names and returns a Role, not an
 * Employee.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface IRoleRepository : IRepositoryExtra<Role, int>
    {
        Role FindEmployeeByNames(string roleDisplayNames);
    }
}
