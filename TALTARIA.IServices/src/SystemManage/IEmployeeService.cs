/*
 * Declares the WCF contract for employees and their sessions. Besides create, update, delete and a
 * batch create, it covers sign-in. ValidateEmployee and ValidateEmployeeNew both take credentials
 * and a PC name and return an EmployeeInfo; the second also takes a MAC address. ValidateToken
 * checks a user name and token. GetOnlineUsers pages signed-in users by index and size, and Logout
 * takes the names as one string. Login logs are read either as a paged DataResponse or as raw
 * bytes. GetInfoByNames likewise takes several display names in a single string, plus a node ID.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 员工
    /// </summary>
    [ServiceContract]
    public interface IEmployeeService
    {
        /// <summary>
        /// 创建员工
        /// </summary>
        [OperationContract]
        void CreateEmployee(EmployeeInfo dto);

        /// <summary>
        /// 删除员工
        /// </summary>
        [OperationContract]
        void DeleteEmployee(int id);

        /// <summary>
        /// 更新员工
        /// </summary>
        [OperationContract]
        void UpdateEmployee(EmployeeInfo dto);

        /// <summary>
        /// 更新用户密码
        /// </summary>
        [OperationContract]
        void UpdateEmployeePass(EmployeeInfo dto);
        
        
        /// <summary>
        /// 获取EmployeePackInfo
        /// </summary>
        [OperationContract]
        EmployeePackInfo GetEmployeePackInfo(int id);


        /// <summary>
        /// 查询员工
        /// </summary>
        [OperationContract]
        DataResponse<EmployeeInfo> FindEmployee(EmployeeFindRequest findRequest);



        /// <summary>
        /// 验证员工
        /// </summary>
        [OperationContract]
        EmployeeInfo ValidateEmployee(string name, string password, string pcName);
       
        /// <summary>
        /// 验证员工是否重复
        /// </summary>
        [OperationContract]
        EmployeeInfo ValidateEmployeeNew(string userName, string password, string pcName,string MACAddress);
        /// <summary>
        /// 获取所有的登陆用户
        /// </summary>
        [OperationContract]
        DataResponse<OnlineUserInfo> GetOnlineUsers(int pageIndex, int pageSize);
        /// <summary>
        /// 登出所选账户
        /// </summary>
        [OperationContract]
        void Logout(string names);
        /// <summary>
        /// Returns an untyped object array. The runtime type of every element must be one the WCF
        /// serializer knows, or the reply cannot be serialized.
        /// </summary>
        [OperationContract]
        object[] GetEmployeeInfoFromHR(string query);


        /// <summary>
        /// 验证登陆Token是否过期
        /// </summary>
        [OperationContract]
        bool ValidateToken(string userName, string token);
        /// <summary>
        /// 登陆日志查询
        /// </summary>
        [OperationContract]
        DataResponse<LoginLogInfo> FindLoginLog(LoginLogFindRequest findRequest);

        /// <summary>
        /// Takes the same request as FindLoginLog, but returns raw bytes that the caller must
        /// decode in whatever format the implementation writes.
        /// </summary>
        [OperationContract]
        byte[] FindLoginLogAsBytes(LoginLogFindRequest findRequest);

        /// <summary>
        /// 根据姓名获取客户经理
        /// </summary>
        [OperationContract]
        IList<EmployeeInfo> GetInfoByNames(string DisplayNames, int nodeID);
        /// <summary>
        /// 批量生成员工
        /// </summary>
        [OperationContract]
        void CreateEmployeeList(IList<EmployeeInfo> list);
    }
}
