/*
 * Carries one settlement account: its ID, node name, account type and account ID, creation time,
 * current balance, freeze state with operator, time and remark, update time, and account and
 * settlement names. Every DateTime member holds DateTime.MinValue when unset, because none of them
 * is nullable. Property names are also the serialized names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class SettlementAccountInfo
    {          
        [DataMember]
        public int ID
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
        public string AccountType
        {
            get;
            set;
        }                

        /// <summary>
        /// AccountID is a separate int from ID, and both default to 0 when unset.
        /// </summary>
        [DataMember]
        public int AccountID
        {
            get;
            set;
        }                

        [DataMember]
        public DateTime CreateTime
        {
            get;
            set;
        }                

        /// <summary>
        /// CurrentBalance is stored as sent, with no check on its range or sign.
        /// </summary>
        [DataMember]
        public decimal CurrentBalance
        {
            get;
            set;
        }                

        /// <summary>
        /// IsFreeze is not linked to FreezeOperator, FreezeTime or FreezeRemark; those members keep
        /// whatever values they were given whether the flag is true or false.
        /// </summary>
        [DataMember]
        public bool IsFreeze
        {
            get;
            set;
        }                

        [DataMember]
        public string FreezeOperator
        {
            get;
            set;
        }                

        [DataMember]
        public DateTime FreezeTime
        {
            get;
            set;
        }                

        [DataMember]
        public string FreezeRemark
        {
            get;
            set;
        }                

        [DataMember]
        public DateTime UpdateTime
        {
            get;
            set;
        }                

        [DataMember]
        public string AccountName
        {
            get;
            set;
        }                

        [DataMember]
        public string SettlementNames
        {
            get;
            set;
        }                

       
    }
}
