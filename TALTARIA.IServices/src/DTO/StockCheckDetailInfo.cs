/*
 * Carries one detail line of a stock check. It holds a YearMonth text, the stock, node, depot and
 * product IDs with their copied names and descriptive fields, three stock quantities and a total,
 * and three counts named CheckNum, AdjustNum and BalanceNum. Every member is set by the sender and
 * none is derived from another, so the sender must keep related numbers consistent. Property names
 * double as serialized names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class StockCheckDetailInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        /// <summary>
        /// YearMonth is plain text, and this class does not check its format.
        /// </summary>
        [DataMember]
        public string YearMonth
        {
            get;
            set;
        }                

        /// <summary>
        /// StockID is a plain int and holds no reference to any stock object.
        /// </summary>
        [DataMember]
        public int StockID
        {
            get;
            set;
        }                

        /// <summary>
        /// NodeID and NodeNames are stored as a pair with no check that they match; the same holds
        /// for DepotID and DepotNames.
        /// </summary>
        [DataMember]
        public int NodeID
        {
            get;
            set;
        }                

        [DataMember]
        public string NodeNames
        {
            get;
            set;
        }                

        [DataMember]
        public int DepotID
        {
            get;
            set;
        }                

        [DataMember]
        public string DepotNames
        {
            get;
            set;
        }                

        /// <summary>
        /// Product fields are copies taken when the line is built, and nothing here keeps them in
        /// step with the product itself.
        /// </summary>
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
        public string ProductCode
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

        /// <summary>
        /// WillQuantity, AllowQuantity and LockQuantity are separate ints with no total derived
        /// from them.
        /// </summary>
        [DataMember]
        public int WillQuantity
        {
            get;
            set;
        }                

        [DataMember]
        public int AllowQuantity
        {
            get;
            set;
        }                

        [DataMember]
        public int LockQuantity
        {
            get;
            set;
        }                

        /// <summary>
        /// Total is stored as sent and not computed from the quantities.
        /// </summary>
        [DataMember]
        public decimal Total
        {
            get;
            set;
        }                

        /// <summary>
        /// CheckNum, AdjustNum and BalanceNum are independent ints. BalanceNum is not calculated
        /// from CheckNum, AdjustNum or the stock quantities, so each one holds whatever the sender
        /// set.
        /// </summary>
        [DataMember]
        public int CheckNum
        {
            get;
            set;
        }                

        [DataMember]
        public int AdjustNum
        {
            get;
            set;
        }                

        [DataMember]
        public int BalanceNum
        {
            get;
            set;
        }                

       
    }
}
