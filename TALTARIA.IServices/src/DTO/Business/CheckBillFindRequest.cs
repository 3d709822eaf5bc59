/*
 * Search filter for check bills: it adds the bill number, both waybill numbers, a progress list, a
 * dealer and a fill-time range to the FindRequest base.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// 检测单-查询参数
    /// </summary>
    [Serializable]
    [DataContract]
   public class CheckBillFindRequest: FindRequest
    {

        #region 属性
        /// <summary>
        /// 检测单号
        /// </summary>
        [DataMember]
        public string CheckBillNo { get; set; }
        /// <summary>
        /// 运单号(顾客至服务商)
        /// </summary>
        [DataMember]
        public string LogisticsNo { get; set; }

        /// <summary>
        /// 运单号(服务商至顾客)
        /// </summary>
        [DataMember]
        public string ToLogisticsNo { get; set; }
        [DataMember]
        public List<string> ProgressesList { get; set; }
        [DataMember]
        public int DealerID { get; set; }
        /// <summary>
        /// These start and end times are non-nullable, so they default to DateTime.MinValue when
        /// the caller leaves them out, and an open end of the range cannot be sent as an empty
        /// value.
        /// </summary>
        [DataMember]
        public DateTime dtFillerTimeStart { get; set; }
        [DataMember]
        public DateTime dtFillerTimeEnd { get; set; }
        #endregion
    }
}
