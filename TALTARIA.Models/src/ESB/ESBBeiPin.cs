/*
 * Holds one ESBBeiPin record with string-typed quantity and status fields and a type field whose
 * comment gives IN or OUT, plus a list of BeiPinSubItem rows each carrying a meid.
 */
using System.Collections.Generic;

namespace TALTARIA.Models.ESB
{
    public class ESBBeiPin
    {
        ///<summary>ESB维修单ID
        public string maintainId { get; set; }
        ///<summary>进出库类型 IN-进库 OUT-出库	
        public string type { get; set; }
        ///<summary>ESB备品标识
        public string id { get; set; }
        ///<summary>备品名称 返厂备件-1,高频备件-2,中频备件-3	
        public string spareName { get; set; }
        ///<summary>品牌
        public string brand { get; set; }
        ///<summary>机型 
        public string mobileType { get; set; }
        ///<summary>手机颜色	
        public string mobileColor { get; set; }
        ///<summary>数量
        public string quantity { get; set; }
        ///<summary>颜色	
        public string color { get; set; }
        ///<summary>良品，非良品	
        public string spareStatus { get; set; }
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
        /// Same pattern as the other sub-item lists: a fresh empty list per instance, replaceable
        /// through the setter.
        /// </summary>
        public IList<BeiPinSubItem> BeiPinSubItemList
        {
            get { return _BeiPinSubItemList; }
            set { _BeiPinSubItemList = value; }
        }
        /// <summary>
        /// Initialised at declaration rather than in a constructor, so object initialisers that
        /// leave BeiPinSubItemList out still get an empty list.
        /// </summary>
        private IList<BeiPinSubItem> _BeiPinSubItemList = new List<BeiPinSubItem>();
    }
}
