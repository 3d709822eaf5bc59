/*
 * Role entity that carries its permission rows; each RolePermission grants it one ModuleOperation,
 * that is, one operation on one module.
 */
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 角色
    /// </summary>
    public class Role
    {
        #region 成员变量
        /// <summary>
        /// Created empty with the role; the setter may replace it, null included.
        /// </summary>
        private IList<RolePermission> _RolePermissions = new List<RolePermission>();
        #endregion

        #region 属性
        public int ID { get; set; }
        public string Names { get; set; }
        public string DisplayName { get; set; }
        public string UpdateUser { get; set; }
        public DateTime UpdateTime { get; set; }
        public string Note { get; set; }
        public IList<RolePermission> RolePermissions
        {
            get { return _RolePermissions; }
            set { _RolePermissions = value; }
        }
        #endregion
    }
}
