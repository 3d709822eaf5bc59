/*
 * Nests a list of StockFamilyInfo entries under one BrandInfo, so a brand and its families travel
 * as one node of a tree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class StockBrandInfo
    {          
        [DataMember]
        public BrandInfo BrandInfo
        {
            get;
            set;
        }                

        /// <summary>
        /// The lower-case name stockFamilyInfo is also its serialized name.
        /// </summary>
        [DataMember]
        public IList<StockFamilyInfo> stockFamilyInfo
        {
            get;
            set;
        }                

       
    }
}
