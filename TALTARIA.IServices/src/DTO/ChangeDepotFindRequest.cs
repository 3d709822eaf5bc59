/*
 * Search criteria for depot-transfer records. It extends FindRequest with serial number, stock
 * type, in and out depot names, product name and code, IMEI, today-only switches and a progress
 * list, and only the [DataMember] properties are serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ChangeDepotFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string StockType { get; set; }

        [DataMember]
        public string InDepotName { get; set; }

        [DataMember]
        public string OutDepotName { get; set; }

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

        [DataMember]
        public string IMEI { get; set; }

        /// <summary>是否只查询今天填写的记录</summary>
        [DataMember]
        public Boolean IsTodayFill { get; set; }

        [DataMember]
        public Boolean IsTodayApprove { get; set; }

        /// <summary>
        /// Null unless the caller supplies a list, while the booleans above default to false.
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
    }
}
