using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 统计帐类型
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementAccountDtlTypeInfo
    {
        /// <summary>
        /// 统计帐明细类型信息
        /// </summary>
        [DataMember]
        public StockTypeInfo stockTypeInfo { get; set; }

        /// <summary>
        /// 出入库单号
        /// </summary>
        [DataMember]
        public IList<string> serialNoList { get; set; }

    }
}
