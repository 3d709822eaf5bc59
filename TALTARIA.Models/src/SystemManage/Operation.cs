/*
 * Operation entry with ID, Names and DisplayName, linked to modules through ModuleOperation.
 */
namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 操作
    /// </summary>
    public class Operation
    {
        #region 属性
        public int ID { get; set; }
        public string Names { get; set; }
        public string DisplayName { get; set; }
        #endregion
    }
}
