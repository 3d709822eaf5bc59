/*
 * Pairs one stock check record with its detail records, serialized together as one data contract.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存调整附加信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockCheckPackInfo
    {
        [DataMember]
        public StockCheckInfo StockCheckInfo { get; set; }
        /// <summary>
        /// Details arrive wrapped in DataResponse&lt;StockCheckDetailInfo&gt; rather than as a
        /// plain IEnumerable.
        /// </summary>
        [DataMember]
        public DataResponse<StockCheckDetailInfo> StockCheckDetailInfos { get; set; }
    }
}
