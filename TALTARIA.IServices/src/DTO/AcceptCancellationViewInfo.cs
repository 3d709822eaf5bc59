using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 缴销信息传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public  class AcceptCancellationViewInfo
    {
        /// <summary>
        /// 缴销校验错误信息 
        /// </summary>
        [DataMember]
        public IList<string> ErrorList { get; set; }
        /// <summary>
        /// 缴销校验正确条数
        /// </summary>
        [DataMember]
        public Int32 RightCount { get; set; } 
        /// <summary>
        /// 缴销单
        /// </summary>
        [DataMember]
        public AcceptCancellationInfo Info { get; set; }
        /// <summary>
        /// 缴销单明细集合
        /// </summary>
        [DataMember]
        public IEnumerable<AcceptCancellationDtlInfo> InfoDetails { get; set; }
       
        /// <summary>
        /// 缴销人员信息
        /// </summary>
        [DataMember]
        public AcceptInfo AcceptInfo { get; set; }
    }
}
