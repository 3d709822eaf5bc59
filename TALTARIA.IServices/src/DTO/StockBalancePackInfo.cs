/*
 * Bundles one stock balance record with lists of stock years, price batch and IMEI records in a
 * single serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class StockBalancePackInfo
    {
        [DataMember]
        public StockBalanceInfo StockBalanceInfo { get; set; }
        
        /// <summary>
        /// The three list members are serialized under their lower-case names, since DataMember
        /// sets no Name.
        /// </summary>
        [DataMember]
        public IEnumerable<StockYearsInfo> stockYearsInfos { get; set; }

        [DataMember]
        public IEnumerable<StockPriceBatchInfo> stockPriceBatchInfos { get; set; }

        [DataMember]
        public IEnumerable<StockIMEIInfo> stockIMEIInfos { get; set; }


    }
}
