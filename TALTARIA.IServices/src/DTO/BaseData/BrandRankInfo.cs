using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// BrandRankInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class BrandRankInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///BrandID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int BrandID
        { get; set; }
        /// <summary>
        ///BrandNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string BrandNames
        { get; set; }
        /// <summary>
        ///Names 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Names
        { get; set; }       
    }
}
