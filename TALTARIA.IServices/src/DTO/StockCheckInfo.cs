/*
 * Describes one stock check header: its ID, its node as an ID and name pair, a progress text, a
 * YearMonth text and a check time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class StockCheckInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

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

        /// <summary>
        /// Progress is free text, and no set of allowed values is enforced here.
        /// </summary>
        [DataMember]
        public string Progress
        {
            get;
            set;
        }                

        [DataMember]
        public string YearMonth
        {
            get;
            set;
        }                

        /// <summary>
        /// CheckTime is non-nullable, so it is DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public DateTime CheckTime
        {
            get;
            set;
        }                

       
    }
}
