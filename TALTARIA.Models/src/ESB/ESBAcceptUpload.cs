/*
 * Records one upload attempt of an Accept: which Accept, the upload type, the time, and whether it
 * succeeded.
 */
using System;

using TALTARIA.Models.Business;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// ResponseType is only a bool success flag, so ErrorMessage is the single place a failure
    /// reason is kept for the attempt.
    /// </summary>
    public class ESBAcceptUpload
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
        /// 受理单
        /// </summary>
        public Accept K9Accept
        {
            get;
            set;
        }
        /// <summary>
        /// 上传类型
        /// </summary>
        public string UploadType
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
