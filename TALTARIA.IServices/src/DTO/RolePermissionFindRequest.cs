using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 角色权限操作：查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class RolePermissionFindRequest : FindRequest
    {
    }
}
