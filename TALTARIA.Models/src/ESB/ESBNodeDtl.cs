/*
 * Links one ESBNode to a Node from TALTARIA.Models.BaseData and keeps two flags recording whether
 * BeiJi and BeiPin stock has been initialised for that link.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Both bool flags default to false, so a new link starts as not initialised.
    /// </summary>
    public class ESBNodeDtl
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get;
            set;
        }
        /// <summary>
        /// ESB组织结构节点
        /// </summary>
        public ESBNode ESBNode
        {
            get;
            set;
        }
        /// <summary>
        /// 组织结构节点
        /// </summary>
        public Node K9Node
        {
            get;
            set;
        }
        /// <summary>
        /// 是否初始化备机库存
        /// </summary>
        public bool BeInitBeiJiStock
        {
            get;
            set;
        }
        /// <summary>
        /// 是否初始化备品库存
        /// </summary>
        public bool BeInitBeiPinStock
        {
            get;
            set;
        }
    }
}
