/*
 * Bundles one shelving header with its detail rows so they travel as a unit.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SalesIMEIShelvesPackInfo
    {
        [DataMember]
        public SalesIMEIShelvesInfo SalesIMEIShelvesInfo { get; set; }

        /// <summary>
        /// If left unset, this is null, not an empty sequence.
        /// </summary>
        [DataMember]
        public IEnumerable<SalesIMEIShelvesDtlInfo> SalesIMEIShelvesDtlInfoList { get; set; }
    }
}
