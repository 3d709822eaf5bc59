/*
 * An outbound header: every OutStockBaseInfo member plus a settlement name. The data contract
 * serializer writes the base members before SettlementNames.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class OutStockInfo:OutStockBaseInfo
    {
        [DataMember]
        [Display(Name = "结算单位")]
        public string SettlementNames { get; set; }
    }
}
