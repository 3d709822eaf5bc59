/*
 * Describes one line of an inbound stock document: its parent record, the product and descriptive
 * text copied from it, device identifiers, quantities and money amounts. Every property is a
 * DataMember, so each crosses the service boundary. The Display attributes only supply labels.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class InStockDtlInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        /// <summary>
        /// Holds the ID of the parent header record. InStockPackInfo pairs one InStockInfo with a
        /// list of these lines.
        /// </summary>
        [DataMember]
        [Display(Name = "主表ID")]
        public int InStockID { get; set; }

        [DataMember]
        [Display(Name = "产品")]
        public int ProductID { get; set; }

        /// <summary>
        /// The Product* text fields are separate copies shown beside ProductID, and nothing here
        /// keeps them in step with it.
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string ProductSubType { get; set; }
        [DataMember]
        public string ProductBrand { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public string ProductMeasure { get; set; }
        [DataMember]
        public string ProductColor { get; set; }
        [DataMember]
        [Display(Name = "IMEI")]
        public string IMEI { get; set; }
        [DataMember]
        [Display(Name = "MSN")]
        public string MSN { get; set; }
        [DataMember]
        [Display(Name = "装箱单数")]
        public int PackQuantity { get; set; }
        [DataMember]
        [Display(Name = "入库数量")]
        public int InQuantity { get; set; }
        /// <summary>
        /// InTotal and InPrice are decimals set independently; this class computes neither of them
        /// from InQuantity.
        /// </summary>
        [DataMember]
        [Display(Name = "入库金额")]
        public decimal InTotal { get; set; }
        [DataMember]
        [Display(Name = "入库单价")]
        public decimal InPrice { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
        /// <summary>
        /// As with the other int IDs here, an unset value arrives as 0 because an int cannot be
        /// null.
        /// </summary>
        [DataMember]
        [Display(Name = "往来账户入账子表ID")]
        public int SettlementAccountInDtlID { get; set; }
    }
}
