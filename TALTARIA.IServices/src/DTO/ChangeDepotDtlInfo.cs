/*
 * One product line of a depot transfer: the parent transfer ID, product descriptors, the device
 * IMEI and MSN, the quantity, money and a note, all serialized as data members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;



namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ChangeDepotDtlInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int ChangeDepotID { get; set; }

        [DataMember]
        [Required(ErrorMessage = "产品名称不能为空")]
        [Display(Name = "产品名称")]
        public int ProductID { get; set; }

        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string ProductType { get; set; }

        [DataMember]
        public string ProductSubType { get; set; }

        [DataMember]
        public string ProductBrand { get; set; }

        [DataMember]
        public string ProductFamily { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProductMeasure { get; set; }

        [DataMember]
        public string ProductColor { get; set; }

        /// <summary>
        /// IMEI and MSN are the only Required strings in this class, so validation rejects either
        /// one when it is null, empty or whitespace-only.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "IMEI不能为空")]
        [Display(Name = "IMEI")]
        public string IMEI { get; set; }

        [DataMember]
        [Required(ErrorMessage = "MSN不能为空")]
        [Display(Name = "MSN")]
        public string MSN { get; set; }

        /// <summary>
        /// Amount and Money are value types, so their Required checks always pass, and zero or
        /// negative values aren't rejected here.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "转仓数量不能为空")]
        [Display(Name = "转仓数量")]
        public int Amount { get; set; }

        [DataMember]
        [Required(ErrorMessage = "金额不能为空")]
        [Display(Name = "金额")]
        public Decimal Money { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
