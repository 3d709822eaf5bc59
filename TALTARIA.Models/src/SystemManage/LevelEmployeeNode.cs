/*
 * Join row tying one Employee to one Node, shaped like EmployeeNode.
 */
namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 等级_员工网点对应关系
    /// </summary>
    public class LevelEmployeeNode
    {
        public int ID { get; set; }
        public Employee Employee { get; set; }
        public TALTARIA.Models.BaseData.Node Node { get; set; }
    }
}
