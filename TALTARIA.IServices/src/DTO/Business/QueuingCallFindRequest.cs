namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 排队呼叫-查询请求参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class QueuingCallFindRequest : FindRequest
    {
        
        /// <summary>
        /// 排位前缀
        /// </summary>
        [DataMember]
        public String RankPrefix { get; set; }
        /// <summary>
        /// 呼叫状态
        /// </summary>
        [DataMember]
        public String CallState { get; set; }
        /// <summary>           
        /// 排队号
        /// </summary>
        [DataMember]
        public String QueuingNo { get; set; } 
    }
}
