using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 交接记录
    /// </summary>
    [Serializable]
    [DataContract]
    public class HandoverInfo
    {
        /// <summary>
        /// 交接记录ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 受理ID
        /// </summary>
        [DataMember] 
        public int AcceptID { get; set; }
        /// <summary>
        /// 持有人
        /// </summary>
        [DataMember]
        public string Holder { get; set; }
        /// <summary>
        /// 交接时间
        /// </summary>
        [DataMember]
        public DateTime HandoverTime { get; set; }
    }
}
