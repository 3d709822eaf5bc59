using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障明细
    /// </summary>
    [Serializable]
    [DataContract]
   public  class FaultDetailInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 故障码ID
        /// </summary>
        [DataMember]
        public int FaultCodeID { get; set; }
 
        /// <summary>
        /// Copy of the fault code's note, filled by a join for display; edit the fault code itself,
        /// not this field.
        /// </summary>
        [DataMember]
        public string FaultCodeFaultNote { get; set; }
        
        /// <summary>
        /// 故障代码
        /// </summary>
        [DataMember]
        public string FaultCodeHitchCode { get; set; }
        /// <summary>
        /// 受理ID
        /// </summary>
        [DataMember]
        public int AcceptID { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Note { get; set; }
    }
}
