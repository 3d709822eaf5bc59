/*
 * Contract for LevelEmployeeNode rows keyed to an employee. It clears them by employee ID, as
 * IEmployeeNodeRepository does, and lists them with GetByEmployeeID.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface ILevelEmployeeNodeRepository : IRepositoryExtra<LevelEmployeeNode, int>
    {
        void ClearByEmployeeID(int employeeID);
        IList<LevelEmployeeNode> GetByEmployeeID(int employeeID);
    }
}
