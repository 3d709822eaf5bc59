using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 物料查询条件
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialFindRequest : FindRequest
    {
        /// <summary>
        /// 操作人机构名称
        /// </summary>
        [DataMember]
        public string LoginNodeNames { get; set; }

        /// <summary>
        /// 数据范围，0：全部，1：本月，2：本周，3：本日
        /// </summary>
        [DataMember]
        public int DataPart { get; set; }

        /// <summary>
        /// 受理单号
        /// </summary>
        [DataMember]
        public string AcceptNo { get; set; }

        /// <summary>
        /// 受理单号集合
        /// </summary>
        [DataMember]
        public IList<string> AcceptNos { get; set; }

        /// <summary>
        /// Record IDs to match, carried as a list beside the single-value criteria such as
        /// AcceptID. The data contract serializer keeps a null list and an empty list apart: null
        /// arrives as null and an empty list arrives empty. A receiver therefore has to handle both
        /// cases, and cannot assume an empty list when no IDs were sent.
        /// </summary>
        [DataMember]
        public IList<int> IDs { get; set; }

        /// <summary>
        /// 受理IMEI
        /// </summary>
        [DataMember]
        public string AcceptIMEI { get; set; }

        /// <summary>
        /// 受理压单号
        /// </summary>
        [DataMember]
        public string AcceptPressNo { get; set; }

        /// <summary>
        /// 受理ID
        /// </summary>
        [DataMember]
        public int AcceptID { get; set; }

        /// <summary>
        /// 申领人
        /// </summary>
        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// 是否当天申领
        /// </summary>
        [DataMember]
        public bool IsTodaySend { get; set; }

        /// <summary>
        /// 是否当天退货
        /// </summary>
        [DataMember]
        public bool IsTodayReturn { get; set; }

    }
}
