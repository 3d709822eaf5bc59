/*
 * Contract for SystemParameter rows: fetch one by its KeyName string, and write a whole
 * SystemParameter back through UpdateSystemParameter.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface ISystemParameterRepository : IRepositoryExtra<SystemParameter, int>
    {
        SystemParameter GetSystemParameterByKeyName(string KeyName);

        void UpdateSystemParameter(SystemParameter systemParameter);
    }
}
