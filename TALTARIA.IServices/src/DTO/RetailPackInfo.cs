/*
 * Gathers what a retail screen or call needs in one data-contract object. It holds arrays of sale
 * mode and sale type strings, one RetailInfo header, a StatementInfo, and sequences of detail
 * lines, service types, suppliers and depots. Each member stays null until it is assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class RetailPackInfo
    {          
        /// <summary>
        /// These string arrays are separate from the single SaleMode and SaleType strings on
        /// RetailInfo, and nothing copies values between them.
        /// </summary>
        [DataMember]
        public string[] SaleMode
        {
            get;
            set;
        }                

        [DataMember]
        public string[] SaleType
        {
            get;
            set;
        }                

        [DataMember]
        public RetailInfo RetailInfo
        {
            get;
            set;
        }                

        [DataMember]
        public StatementInfo StatementInfo
        {
            get;
            set;
        }                

        /// <summary>
        /// A deferred query assigned here is only enumerated when the object is serialized, so any
        /// errors from it show up at that point.
        /// </summary>
        [DataMember]
        public IEnumerable<RetailDetailInfo> RetailDetailInfos
        {
            get;
            set;
        }                

        [DataMember]
        public IEnumerable<ServiceTypeInfo> ServiceTypeInfos
        {
            get;
            set;
        }                

        [DataMember]
        public IEnumerable<SupplierInfo> SupplierInfos
        {
            get;
            set;
        }                

        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos
        {
            get;
            set;
        }                

       
    }
}
