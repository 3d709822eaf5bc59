using TALTARIA.Models.BaseData;
using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.Kingdee
{
    /// <summary>
    /// 机构。
    /// 售后部门对应金蝶部门
    /// </summary>
    public class KingdeeNodeMap
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 机构。
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 钉钉售后部门代码
        /// </summary>
        public string DingNodeCode { get; set; }

        /// <summary>
        /// 钉钉售后部门名称
        /// </summary>
        public string DingNodeName { get; set; }

        /// <summary>
        /// 金蝶对应部门代码
        /// </summary>
        public string KingdeeDepartNum { get; set; }

        /// <summary>
        /// 金蝶对应部门名称
        /// </summary>
        public string KingdeeDepartName { get; set; }

        /// <summary>
        /// 金蝶OrgID
        /// </summary>
        public string KingdeeOrgID { get; set; }

        /// <summary>
        /// 金蝶EmployeeID
        /// </summary>
        public string KingdeeEmployeeID { get; set; }
    }

    /// <summary>
    /// 钉钉组金蝶部门绑定
    /// </summary>
    public class KingdeeRoleGroup
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 钉钉组
        /// </summary>
        public Groups Groups { get; set; }

        /// <summary>
        /// 金蝶售后部门
        /// </summary>
        public KingdeeNodeMap KingdeeNodeMap { get; set; }
    }
}
