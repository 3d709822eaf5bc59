using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 打印记录信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class PrintRecordInfo
    {
        /// <summary>
        /// 验证码
        /// </summary>
        [DataMember]
        public string CheckCode { get; set; }

        /// <summary>
        /// 打印操作员
        /// </summary>
        [DataMember]
        public string Printer { get; set; }

        /// <summary>
        /// 打印时间
        /// </summary>
        [DataMember]
        public DateTime PrintTime { get; set; }

        /// <summary>
        /// 打印次数
        /// </summary>
        [DataMember]
        public string PressNo { get; set; }

    
    }

}
