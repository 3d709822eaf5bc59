using System.ServiceModel;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 工程师
    /// </summary>
    [ServiceContract]
    public interface IAppleUsersService
    {
        /// <summary>
        /// 创建工程师信息
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CreateAppleUser(AppleUsersInfo dto);

        /// <summary>
        /// 批量创建检测人员异常数据
        /// </summary>
        [OperationContract]
        void CreateAppleUserList(IList<AppleUsersInfo> areaInfos);

        /// <summary>
        /// 根据用户ID获取工程师信息
        /// </summary>
        [OperationContract]
        AppleUsersInfo GetAppleUsersInfo(int EmployeeID);

        /// <summary>
        /// 查询工程师信息列表
        /// </summary>
        [OperationContract]
        DataResponse<AppleUsersInfo> FindAppleUsers(AppleUsersFindRequest findRequest);

        /// <summary>
        /// 删除工程师信息
        /// </summary>
        [OperationContract]
        void DeleteAppleUser(int id);

        /// <summary>
        /// 修改工程师信息
        /// </summary>
        [OperationContract]
        void UpdateAppleUser(AppleUsersInfo dto);

        /// <summary>
        /// 根据工程师ID获取工程师信息
        /// </summary>
        [OperationContract]
        AppleUsersInfo GetAppleUserByID(int id);

        /// <summary>
        /// 根据UserID获取工程师信息
        /// </summary>
        [OperationContract]
        AppleUsersInfo GetAppleUserByUserID(string UserID);

        /// <summary>
        /// 查询苹果检测工程师
        /// </summary>
        [OperationContract]
        IList<AppleUsersInfo> GetAppleEngineerList(int NodeID);

        /// <summary>
        /// 上传签名
        /// </summary>
        [OperationContract]
        string UploadSignfile(byte[] fileData, string fileName);
    }
}
