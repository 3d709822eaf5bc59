/*
 * Contract for Employee rows, mostly lookups scoped by node ID and by user or display names. The
 * name lookups differ in return type: FindEmployeeByNames and getByNames return an Employee, while
 * FindByNames returns an int. GetEmployeeInfoFromHR returns a positional object array, so callers
 * must index it in the documented order. The GetRtxNo overloads return an account string either
 * from a display name or from a node plus a roles array.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.IRepositories.SystemManage
{
    public interface IEmployeeRepository : IRepositoryExtra<Employee, int>
    {
        /// <summary>
        /// GetEmployee and GetAllEmployee share the same node-only signature, so the method name is
        /// the only thing that tells them apart.
        /// </summary>
        IEnumerable<Employee> GetEmployee(int nodeID);
        IEnumerable<Employee> GetAllEmployee(int nodeID);
        IEnumerable<Employee> GetEmployee(int nodeID, string roleName);

        /// <summary>
        /// 通过用户名获取对应的人员
        /// </summary>
        /// <param name="EmployeeNames">用户名</param>
        Employee FindEmployeeByNames(int NodeID, string EmployeeNames);

        
        Employee FindEmployeeByDisplayNames(int NodeID, string DisplayNames);
        /// <summary>
        /// 通过人事系统获取人员信息
        /// </summary>
        /// <returns>0客户端员工号1客户端姓名2客户端RTX帐号3公司组ID4公司组名5总部ID6总部名称</returns>
        object[] GetEmployeeInfoFromHR(string query);

        /// <summary>
        /// 获取账号
        /// </summary>
        string GetRtxNo(string displayName);
        /// <summary>
        /// 获取节点顶级负责人的账号
        /// </summary>
        string GetRtxNo(int nodeID, object[] roles);

        /// <summary>
        /// Takes a level as well as the node ID and returns an IList rather than an IEnumerable.
        /// </summary>
        IList<Employee> FindByNodeID(int nodeID, int level);

        IList<Employee> GetEmployeeByNodeIDList(List<int> NodeIDList);

        IList<Employee> GetInfoByNames(string DisplayNames, int nodeID);

        /// <summary>
        /// 通过用户名获取对应的人员
        /// </summary>
        /// <param name="names">用户名</param>
        int FindByNames(string names);

        /// <summary>
        /// 通过用户名获取对应的人员
        /// </summary>
        /// <param name="names">用户名</param>
        Employee getByNames(string names);

        /// <summary>
        /// ESB方法，验证人员用户和密码是否正确
        /// </summary>
        /// <param name="userName">人员用户名</param>
        /// <param name="password">人员密码</param>
        Employee ValidateEmployee(string userName, string password);
    }
}
