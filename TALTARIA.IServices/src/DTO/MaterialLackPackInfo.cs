/*
 * Bundles one MaterialLackInfo with lists of nodes and products and a string array of material
 * types, so a record and its lookup data travel as one data-contract object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class MaterialLackPackInfo
    {          
        [DataMember]
        public MaterialLackInfo MaterialLackInfo
        {
            get;
            set;
        }                

        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos
        {
            get;
            set;
        }                

        [DataMember]
        public IEnumerable<ProductInfo> ProductInfos
        {
            get;
            set;
        }                

        /// <summary>
        /// The array stays null unless a sender fills it, and a null array is serialized
        /// differently from an empty one.
        /// </summary>
        [DataMember]
        public string[] MaterialType
        {
            get;
            set;
        }                

       
    }
}
