/*
 * Contract for EmployeeNode rows, adding a clear operation that works by employee ID rather than
 * by entity.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface IEmployeeNodeRepository : IRepositoryExtra<EmployeeNode, int>
    {
        void ClearByEmployeeID(int employeeID);
    }
}
