/*
 * Wraps a list of StockBrandInfo entries, forming the top level of a brand-then-family tree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class StockBrandPackInfo
    {          
        /// <summary>
        /// Null unless it is assigned.
        /// </summary>
        [DataMember]
        public IList<StockBrandInfo> StockBrandInfos
        {
            get;
            set;
        }                

        
       
    }
}
