using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 维修配件单明细打印信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class MaterialRequestDetailPrintInfo : MaterialRequestDetailInfo
    {
        /// <summary>
        /// 申请出库成品机型名称
        /// </summary>
        [DataMember]
        public string AcceptProductNames { get; set; }
        /// <summary>
        /// 申请出库成品IMEI
        /// </summary>
        [DataMember]
        public string AcceptIMEI { get; set; }

        /// <summary>
        /// 申请出库成品SN
        /// </summary>
        [DataMember]
        public string AcceptSerialNo { get; set; }
    }
}
