/*
 * Holds the header of one retail record. It covers the node and depot it belongs to (as ID and
 * name pairs), serial number and progress text, who filled and approved it and when, sale mode and
 * type, client and supplier, contact details, discount and receivable amounts, VIP data, handler
 * and introducer, flags for the kind of deal, phone prices and descriptions, and a recycling
 * total. All values are plain properties set by the sender, and no member is derived from another.
 * Each serialized name equals its property name, so renaming any property changes the contract
 * that both sides must share.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class RetailInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        /// <summary>
        /// NodeID and NodeNames are stored side by side with no check that they match, so a sender
        /// must fill both from the same source.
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
        public string SerialNo
        {
            get;
            set;
        }                

        /// <summary>
        /// CurrentStateProgress is free text and no set of allowed values is enforced here.
        /// </summary>
        [DataMember]
        public string CurrentStateProgress
        {
            get;
            set;
        }                

        [DataMember]
        public string Filler
        {
            get;
            set;
        }                

        /// <summary>
        /// FillTime and ApproveTime are non-nullable DateTime values, so a record that is not yet
        /// approved still carries an ApproveTime, which is DateTime.MinValue unless set.
        /// </summary>
        [DataMember]
        public DateTime FillTime
        {
            get;
            set;
        }                

        [DataMember]
        public string Approver
        {
            get;
            set;
        }                

        [DataMember]
        public DateTime ApproveTime
        {
            get;
            set;
        }                

        [DataMember]
        public string SaleMode
        {
            get;
            set;
        }                

        [DataMember]
        public string SaleType
        {
            get;
            set;
        }                

        [DataMember]
        public string Client
        {
            get;
            set;
        }                

        /// <summary>
        /// The lower-case names supplierID and supplierNames are also their serialized names, so
        /// changing their case would break callers that rely on the contract.
        /// </summary>
        [DataMember]
        public int supplierID
        {
            get;
            set;
        }                

        [DataMember]
        public string supplierNames
        {
            get;
            set;
        }                

        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        [DataMember]
        public bool IsAccountCussent
        {
            get;
            set;
        }                

        [DataMember]
        public string MobileNo
        {
            get;
            set;
        }                

        [DataMember]
        public string Tel
        {
            get;
            set;
        }                

        [DataMember]
        public string Address
        {
            get;
            set;
        }                

        [DataMember]
        public string Email
        {
            get;
            set;
        }                

        /// <summary>
        /// Discount and DiscountRate are independent decimals, and neither is computed from the
        /// other or from any price here.
        /// </summary>
        [DataMember]
        public decimal Discount
        {
            get;
            set;
        }                

        [DataMember]
        public decimal DiscountRate
        {
            get;
            set;
        }                

        /// <summary>
        /// Receivables is stored as sent, not computed from the other amounts in this class.
        /// </summary>
        [DataMember]
        public decimal Receivables
        {
            get;
            set;
        }                

        [DataMember]
        public string VIPType
        {
            get;
            set;
        }                

        /// <summary>
        /// VIPFee is a decimal that defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public decimal VIPFee
        {
            get;
            set;
        }                

        /// <summary>
        /// DepotID and DepotNames are kept as a pair with no consistency check, like NodeID and
        /// NodeNames.
        /// </summary>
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

        [DataMember]
        public string Handler
        {
            get;
            set;
        }                

        [DataMember]
        public string Introducer
        {
            get;
            set;
        }                

        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        [DataMember]
        public bool IsNegative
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

        [DataMember]
        public string VIPIMEI
        {
            get;
            set;
        }                

        /// <summary>
        /// The Display attribute sets only a UI label; SumPrice is not computed from
        /// RetailDetailInfo lines or from any other member.
        /// </summary>
        [DataMember]
        [Display(Name = "合计")]
        public decimal SumPrice
        {
            get;
            set;
        }                

        [DataMember]
        public string NewPhoneDes
        {
            get;
            set;
        }                

        [DataMember]
        public string OldPhoneDes
        {
            get;
            set;
        }                

        [DataMember]
        public string PurchaserName
        {
            get;
            set;
        }                

        [DataMember]
        public string SellerName
        {
            get;
            set;
        }                

        /// <summary>
        /// BeRenew, BeSaleNew and BeOldRecycling are independent flags, and any combination of them
        /// can be true.
        /// </summary>
        [DataMember]
        public bool BeRenew
        {
            get;
            set;
        }                

        [DataMember]
        public bool BeSaleNew
        {
            get;
            set;
        }                

        [DataMember]
        public bool BeOldRecycling
        {
            get;
            set;
        }                

        /// <summary>
        /// The four phone price decimals are carried as sent and are not tied to the prices of the
        /// detail lines.
        /// </summary>
        [DataMember]
        public decimal NewPhonePurchasePrice
        {
            get;
            set;
        }                

        [DataMember]
        public decimal NewPhoneSellingPrice
        {
            get;
            set;
        }                

        [DataMember]
        public decimal OldPhonePurchasePrice
        {
            get;
            set;
        }                

        [DataMember]
        public decimal OldPhoneSellingPrice
        {
            get;
            set;
        }                

        /// <summary>
        /// RecyclingTotal is not derived from OldPhonePurchasePrice or OldPhoneSellingPrice; it
        /// holds its own value.
        /// </summary>
        [DataMember]
        public decimal RecyclingTotal
        {
            get;
            set;
        }               
 
        /// <summary>
        /// 应收单号
        /// </summary>
        [DataMember]
        public string AR_receivableNum
        {
            get;
            set;
        }      

       
    }
}
