using System;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Log of one upload of an ESBNode: when it ran, whether it succeeded, and the error text.
    /// </summary>
    public class ESBNodeUpload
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
        /// ESB组织结构
        /// </summary>
        public ESBNode ESBNode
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
