/*
 * Serializable envelope holding settlement-account detail groups sent as one object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Each list entry pairs a stock type with its serial numbers.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementAccountDtlTypePackInfo
    {
        /// <summary>
        /// 统计帐类型的头
        /// </summary>
        [DataMember]
        public IList<SettlementAccountDtlTypeInfo> settlementAccountDtlTypeInfoList { get; set; }

    }
}
