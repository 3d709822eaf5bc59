/*
 * Carries the same account fields as SettlementAccountInfo plus a NodeID, as a separate class that
 * does not inherit from it. A change to one class therefore does not reach the other. With no Name
 * on the DataContract, the class name as written is also its contract name, so renaming the class
 * changes what is sent and received.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class SettlemetAccountViewInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        /// <summary>
        /// NodeID is the member that SettlementAccountInfo lacks, and it defaults to 0 when unset.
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
        public string AccountType
        {
            get;
            set;
        }                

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

        [DataMember]
        public decimal CurrentBalance
        {
            get;
            set;
        }                

        /// <summary>
        /// IsFreeze and the three Freeze members are not tied together; each holds its own value.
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

        /// <summary>
        /// Defaults to DateTime.MinValue when it is not set.
        /// </summary>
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
