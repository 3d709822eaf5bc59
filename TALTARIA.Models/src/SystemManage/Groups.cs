/*
 * User group that holds its node links and its role-group links in two lists, both created empty
 * with the object.
 */
using System.Collections.Generic;

namespace TALTARIA.Models.SystemManage
{
    /// <summary>
    /// 用户组
    /// </summary>
    public class Groups
    {
        #region 成员变量
        /// <summary>
        /// Starts as an empty list, so groupsNodes on a new group is not null until a caller
        /// assigns null.
        /// </summary>
        private IList<GroupsNode> _GroupsNodes = new List<GroupsNode>();
        private IList<TALTARIA.Models.Kingdee.KingdeeRoleGroup> _KingdeeRoleGroups = new List<TALTARIA.Models.Kingdee.KingdeeRoleGroup>();
        #endregion

        #region 属性
        public virtual int ID { get; set; }
        public virtual string Names { get; set; }
        public virtual string Note { get; set; }
        public virtual IList<GroupsNode> groupsNodes
        {
            get { return _GroupsNodes; }
            // Accepts any list, including null, which replaces the initial empty list.
            set { _GroupsNodes = value; }
        }
        public virtual IList<TALTARIA.Models.Kingdee.KingdeeRoleGroup> KingdeeRoleGroups
        {
            get { return _KingdeeRoleGroups; }
            set { _KingdeeRoleGroups = value; }
        }
        #endregion
    }
}
