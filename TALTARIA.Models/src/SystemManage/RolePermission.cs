/*
 * Grants one Role one ModuleOperation, with UpdateUser and UpdateTime stored alongside.
 */
using System;

namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 角色权限
    /// </summary>
    public class RolePermission
    {
        #region 属性
        public int ID { get; set; }
        public Role Role { get; set; }
        public ModuleOperation ModuleOperation { get; set; }
        public string UpdateUser { get; set; }
        public DateTime UpdateTime { get; set; }
        #endregion
    }
}
