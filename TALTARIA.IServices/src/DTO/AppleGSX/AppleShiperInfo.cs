/*
 * Pairs a carrier name with its carrier code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AppleShiperInfo
    {
        /// <summary>
        /// Display gives the label used by DataAnnotations-aware UI and does not change the
        /// serialized member name.
        /// </summary>
        [DataMember]
        [Display(Name = "承运商名称")]
        public string ShiperName { get; set; }

        [DataMember]
        [Display(Name = "承运商代码")]
        public string ShiperCode { get; set; }
    }
}
