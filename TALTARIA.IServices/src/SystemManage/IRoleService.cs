using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 角色
    /// </summary>
    [ServiceContract]
    public interface IRoleService
    {
        /// <summary>
        /// 创建角色
        /// </summary>
        [OperationContract]
        void CreateRole(RoleInfo dto);

        /// <summary>
        /// 删除角色
        /// </summary>
        [OperationContract]
        void DeleteRole(int id);

        /// <summary>
        /// 修改角色
        /// </summary>
        [OperationContract]
        void UpdateRole(RoleInfo dto);


        /// <summary>
        /// 获取角色
        /// </summary>
        [OperationContract]
        RoleInfo GetRoleInfo(int id);

        /// <summary>
        /// 查询角色
        /// </summary>
        [OperationContract]
        DataResponse<RoleInfo> FindRole(RoleFindRequest findRequest);
    }

}
