/*
 * Attaches one attribute, a type and content pair held as text, to a check bill line. It embeds
 * the whole CheckBillDetailInfo object rather than its ID, so serializing one of these also writes
 * that full detail.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;


   /// <summary>
   /// 检测单设备明细
   /// </summary>
    [Serializable]
    [DataContract]
    public class CheckBillDeviceDetailInfo

    {

        [DataMember]
        public Int32 ID { get; set; }
        [DataMember]
        public CheckBillDetailInfo CheckBillDetailInfo { get; set; }
        [DataMember]
        public String AttributeType { get; set; }
        [DataMember]
        public String AttributeContent { get; set; }

    }
}
