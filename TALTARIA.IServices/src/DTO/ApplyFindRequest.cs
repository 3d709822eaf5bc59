/*
 * Filter criteria for searching apply records. It extends FindRequest with a serial number,
 * product name and code, today-only switches and a progress list, and only the [DataMember]
 * properties are serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplyFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }


        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }


        /// <summary>
        /// 料号
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>是否只查询今天填写的记录</summary>
        [DataMember]
        public Boolean IsTodayFill { get; set; }

        [DataMember]
        public Boolean IsTodayApprove { get; set; }

        /// <summary>
        /// Stays null unless the caller assigns a list.
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
    }
}
