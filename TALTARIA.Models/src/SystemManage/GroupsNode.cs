/*
 * Join row tying one Groups to one Node; Groups.groupsNodes holds these rows.
 */
namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 用户组_网点对应关系
    /// </summary>
    public class GroupsNode
    { 
        public int ID { get; set; }
        public Groups Groups { get; set; }
        public TALTARIA.Models.BaseData.Node Node { get; set; }
    }
}
