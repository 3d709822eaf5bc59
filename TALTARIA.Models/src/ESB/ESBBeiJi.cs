/*
 * Holds one ESBBeiJi header, with maintainId, model, colour, quantity, price and remark all as
 * strings, plus a list of BeiJiSubItem rows.
 */
using System.Collections.Generic;

namespace TALTARIA.Models.ESB
{
    public class ESBBeiJi
    {
        ///<summary>维修单ID
        public string maintainId { get; set; }
        ///<summary>机型 
        public string mobileType { get; set; }
        ///<summary>手机颜色
        public string mobileColor { get; set; }
        ///<summary>数量
        public string quantity { get; set; }
        ///<summary>价格
        public string payPrice { get; set; }
        ///<summary>备注 
        public string remark { get; set; }
        ///<summary>预留字段1
        public string FILED1 { get; set; }
        ///<summary>预留字段2
        public string FILED2 { get; set; }
        ///<summary>预留字段3
        public string FILED3 { get; set; }
        ///<summary>预留字段4
        public string FILED4 { get; set; }
        ///<summary>预留字段5
        public string FILED5 { get; set; }

        /// <summary>
        /// Defaults to an empty list per instance, so callers can add rows at once; setting it
        /// replaces the whole list, null included.
        /// </summary>
        public IList<BeiJiSubItem> BeiJiSubItemList
        {
            get { return _BeiJiSubItemList; }
            set { _BeiJiSubItemList = value; }
        }
        private IList<BeiJiSubItem> _BeiJiSubItemList = new List<BeiJiSubItem>();
    }
}
