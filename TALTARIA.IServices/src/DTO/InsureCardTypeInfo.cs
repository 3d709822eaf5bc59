using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 保险卡种类型
    /// </summary>
    [Serializable, DataContract]
    public class InsureCardTypeInfo
    {
        /// <summary>
        /// WarrantyDays stores a period in days, so a period given in months must be converted
        /// first, for example 16 months to about 487 days.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
 
        /// <summary>
        /// 卡名
        /// </summary>
        [DataMember]
        public string CardName { get; set; }
 
 
        /// <summary>
        /// 质保天数（天数需要比如16个月转换天数）
        /// </summary>
        [DataMember]
        public int WarrantyDays { get; set; }
 
 
        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string UpdateUser { get; set; }
 
        /// <summary>
        ///更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        [DataMember]
        public string Note { get; set; }
    }
}
