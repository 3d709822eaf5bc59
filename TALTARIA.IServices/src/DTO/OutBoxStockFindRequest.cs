using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Search filters for transfer slips, added to the base FindRequest fields. Progresses is a
    /// list, so several states can be asked for at once. The two Today flags are plain bools, so an
    /// unset flag is false. These are DataMembers, so renaming any changes the wire contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OutBoxStockFindRequest : FindRequest
    {
        /// <summary>
        /// 移货单状态
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
        /// <summary>
        /// 货运方名称
        /// </summary>
        [DataMember]
        public string Freight { get; set; }
        /// <summary>
        /// 产品经手人
        /// </summary>
        [DataMember]
        public string Receiver { get; set; }
        /// <summary>
        /// 移货单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// 货运单号
        /// </summary>
        [DataMember]
        public string OutBoxNo { get; set; }
        /// <summary>
        /// 当日制单
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }
        /// <summary>
        /// 当日审批
        /// </summary>
        [DataMember]
        public bool IsTodayApprove { get; set; }
    }
}
