/*
 * Search criteria for settlement-account detail rows, adding the account ID, a write-off-only
 * filter, a detail row key, serial number, stock type and free text to FindRequest.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 统计帐明细查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementAccountDtlFindRequest :FindRequest
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int SettlementAccountID;

        /// <summary>
        /// 是否仅仅显示需要核销的信息
        /// </summary>
        [DataMember]
        public bool BeWaitWriteOff;


        /// <summary>
        /// 展示细表数据的参数
        /// </summary>
        [DataMember]
        public int id;
        /// <summary>
        /// These are public fields, not properties; the data contract uses their exact lower-case
        /// names.
        /// </summary>
        [DataMember]
        public string serialNo;
        [DataMember]
        public int StockTypeID;

        [DataMember]
        public string SearchText { get; set; }

    }
}
