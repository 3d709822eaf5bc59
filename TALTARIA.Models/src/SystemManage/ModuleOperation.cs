/*
 * Pairs a Module with an Operation; RolePermission references these pairs to grant them to a role.
 */
namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 模块_操作
    /// </summary>
    public class ModuleOperation
    {
        #region 属性
        public int ID { get; set; }
        public Module Module { get; set; }
        public Operation Operation { get; set; }
        #endregion
    }
}
