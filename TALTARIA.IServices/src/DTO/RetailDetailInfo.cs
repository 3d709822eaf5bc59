/*
 * Carries one product line of a retail record: the product's ID and descriptive text, the parent
 * retail ID, two device identifiers, a count, four money amounts, a note and a sale account ID.
 * Every value is set by the sender, and no member computes another. Values are serialized under
 * their property names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class RetailDetailInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        [DataMember]
        public int ProductID
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductNames
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductCode
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductType
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductFamily
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductBrand
        {
            get;
            set;
        }                

        /// <summary>
        /// RetailID is a plain int with no reference kept to a RetailInfo object, so linking the
        /// two is up to the code that reads them.
        /// </summary>
        [DataMember]
        public int RetailID
        {
            get;
            set;
        }                

        /// <summary>
        /// The Display attribute only supplies a UI label; the data contract name stays IMEI.
        /// </summary>
        [DataMember]
        [Display(Name = "IMEI")]
        public string IMEI
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "MSN")]
        public string MSN
        {
            get;
            set;
        }                

        /// <summary>
        /// Num defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public int Num
        {
            get;
            set;
        }                

        /// <summary>
        /// Nothing in this class derives Cost or SalePrice from Num and the unit values. Each of
        /// the four decimals holds whatever the sender put in it, so the sender must keep them
        /// consistent.
        /// </summary>
        [DataMember]
        public decimal UnitCost
        {
            get;
            set;
        }                

        [DataMember]
        public decimal SaleUnitPrice
        {
            get;
            set;
        }                

        [DataMember]
        public decimal Cost
        {
            get;
            set;
        }                

        [DataMember]
        public decimal SalePrice
        {
            get;
            set;
        }                

        [DataMember]
        public string Note
        {
            get;
            set;
        }                

        /// <summary>
        /// SaleAccountID defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public int SaleAccountID
        {
            get;
            set;
        }                

       
    }
}
