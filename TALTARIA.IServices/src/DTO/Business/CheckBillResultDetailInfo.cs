/*
 * Holds the result of one checked item for a check bill line. CheckBillDetailID is a plain Int32,
 * so the link to its line exists by value only, and CheckType, CheckResult and CheckNote are free
 * text.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// (详细信息)检测单结果单项
    /// </summary>
    [Serializable]
    [DataContract]
    public class CheckBillResultDetailInfo
    {
        [DataMember]
        public Int32 ID { get; set; }

        [DataMember]
        public Int32 CheckBillDetailID { get; set; }

        [DataMember]
        public String CheckType { get; set; }

        [DataMember]
        public String CheckResult { get; set; }

        [DataMember]
        public String CheckNote { get; set; }
    }
}
