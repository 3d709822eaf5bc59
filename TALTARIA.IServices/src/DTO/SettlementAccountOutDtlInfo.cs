/*
 * Carries one outgoing stock line for a settlement account. It holds the stock type name and stock
 * serial number, the product's ID and descriptive fields, a quantity, a total amount and an
 * account time. All members are independent values set by the sender and serialized under their
 * property names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class SettlementAccountOutDtlInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        /// <summary>
        /// StockTypeTypeName is used as it stands, and the name doubles as its serialized name.
        /// </summary>
        [DataMember]
        public string StockTypeTypeName
        {
            get;
            set;
        }                

        [DataMember]
        public string StockSerialNo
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
        public string ProductSubType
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

        [DataMember]
        public string ProductFamily
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductMeasure
        {
            get;
            set;
        }                

        [DataMember]
        public string ProductColor
        {
            get;
            set;
        }                

        /// <summary>
        /// Quantity is an int with no range check, so negative values pass through unchanged.
        /// </summary>
        [DataMember]
        public int Quantity
        {
            get;
            set;
        }                

        /// <summary>
        /// Total is not computed from Quantity or from any price; it holds its own value.
        /// </summary>
        [DataMember]
        public decimal Total
        {
            get;
            set;
        }                

        /// <summary>
        /// AccountTime is DateTime.MinValue if the sender leaves it unset.
        /// </summary>
        [DataMember]
        public DateTime AccountTime
        {
            get;
            set;
        }                

       
    }
}
