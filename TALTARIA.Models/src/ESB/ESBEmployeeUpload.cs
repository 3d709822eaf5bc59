/*
 * Logs one attempt to upload an Employee from TALTARIA.Models.SystemManage, with the time, a bool
 * success flag and error text.
 */
using System;

using TALTARIA.Models.SystemManage;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Unlike ESBAcceptUpload it has no upload-type field, so apart from ID only UploadTime tells
    /// two attempts apart.
    /// </summary>
    public class ESBEmployeeUpload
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
        /// 员工信息
        /// </summary>
        public Employee K9Employee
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
