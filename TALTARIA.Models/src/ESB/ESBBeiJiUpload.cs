using System;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Flattened log row for a BeiJi upload: the header fields of ESBBeiJi plus the fields of one
    /// BeiJiSubItem. An upload with several sub-items therefore gives several rows that share the
    /// same header values.
    /// </summary>
    public class ESBBeiJiUpload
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
        /// 机型 
        /// </summary>
        public string mobileType
        {
            get;
            set;
        }
        /// <summary>
        /// 手机颜色
        /// </summary>
        public string mobileColor
        {
            get;
            set;
        }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity
        {
            get;
            set;
        }
        /// <summary>
        /// 价格
        /// </summary>
        public string payPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 备注 
        /// </summary>
        public string remark
        {
            get;
            set;
        }
        /// <summary>
        /// MEID
        /// </summary>
        public string meid
        {
            get;
            set;
        }
        /// <summary>
        /// 权益
        /// </summary>
        public string equity
        {
            get;
            set;
        }
        /// <summary>
        /// 手机是否可修
        /// </summary>
        public string isGood
        {
            get;
            set;
        }
        /// <summary>
        /// 进入标识
        /// </summary>
        public string inOutKind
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
