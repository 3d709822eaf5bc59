/*
 * Carries one product record: its classification (type, subtype, brand, family, upper family), its
 * identifiers and codes, three prices, a currency setting, and a disabled flag. Names is the only
 * property with Required, so validation rejects only a null, empty or whitespace-only name. All
 * other properties may be left at their defaults.
 */
using System;
using Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class ProductInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string SubType { get; set; }

        [DataMember]
        public string Brand { get; set; }

        [DataMember]
        public string Family { get; set; }

        /// <summary>
        /// RequiredAttribute treats null, an empty string and all-whitespace text as missing, so
        /// each of those fails with this message.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "产品名称不能为空.")]
        [Display(Name = "产品名称")]
        public string Names { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string Measure { get; set; }

        [DataMember]
        public string K3Code { get; set; }

        [DataMember]
        public bool EnableCurrency { get; set; }

        [DataMember]
        public string CurrencyFamily { get; set; }

        /// <summary>
        /// Price1, Price2 and Price3 are independent decimals that default to 0. This class does
        /// not order them or check them against each other.
        /// </summary>
        [DataMember]
        public decimal Price1 { get; set; }

        [DataMember]
        public decimal Price2 { get; set; }

        [DataMember]
        public decimal Price3 { get; set; }

        [DataMember]
        public bool IsDisable { get; set; }

        [DataMember]
        public string UpdateUser { get; set; }

        /// <summary>
        /// Reads DateTime.MinValue when no update time was set.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string UpperFamily { get; set; }

        /// <summary>
        /// A bool here, unlike the string IsMath in ProductFindRequest.
        /// </summary>
        [DataMember]
        public bool IsMath { get; set; }

        [DataMember]
        public string EEECode { get; set; }
  
    }
}
