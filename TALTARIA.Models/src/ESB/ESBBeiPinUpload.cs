using System;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Flattened log row for a BeiPin upload: the ESBBeiPin header plus one sub-item meid per row.
    /// </summary>
    public class ESBBeiPinUpload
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
        /// 交易号
        /// </summary>
        public string TransactionID
        {
            get;
            set;
        }
        /// <summary>
        /// ESB维修单ID
        /// </summary>
        public string maintainId
        {
            get;
            set;
        }
        /// <summary>
        /// 进出库类型 IN-进库 OUT-出库	
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// ESB备品标识
        /// </summary>
        public string ESBBeiPinID
        {
            get;
            set;
        }
        /// <summary>
        /// 备品名称 返厂备件-1,高频备件-2,中频备件-3	
        /// </summary>
        public string spareName { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string brand { get; set; }
        /// <summary>
        /// 机型 
        /// </summary>
        public string mobileType { get; set; }
        /// <summary>
        /// 手机颜色	
        /// </summary>
        public string mobileColor { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 颜色	
        /// </summary>
        public string color { get; set; }
        /// <summary>
        /// 良品非良品	
        /// </summary>
        public string spareStatus { get; set; }
        /// <summary>
        /// MEID
        /// </summary>
        public string meid
        {
            get;
            set;
        }
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime UploadTime
        {
            get;
            set;
        }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool ResponseType
        {
            get;
            set;
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage
        {
            get;
            set;
        }
    }
}
