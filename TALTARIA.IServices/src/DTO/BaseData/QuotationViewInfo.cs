using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// QuotationViewInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class QuotationViewInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///BrandFamilyID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int BrandFamilyID
        { get; set; }
        /// <summary>
        ///BrandNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string BrandNames
        { get; set; }
        /// <summary>
        ///FamilyNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string FamilyNames
        { get; set; }
        /// <summary>
        ///FaultClassID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int FaultClassID
        { get; set; }
        /// <summary>
        ///FaultType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string FaultType
        { get; set; }
        /// <summary>
        ///FaultSubType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string FaultSubType
        { get; set; }
        /// <summary>
        ///Method 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Method
        { get; set; }
        /// <summary>
        ///GFPrice 的DTO对象属性
        /// </summary>
        [DataMember]
        public decimal GFPrice
        { get; set; }
        /// <summary>
        ///BWPrice 的DTO对象属性
        /// </summary>
        [DataMember]
        public decimal BWPrice
        { get; set; }
        /// <summary>
        ///ACPrice 的DTO对象属性
        /// </summary>
        [DataMember]
        public decimal ACPrice
        { get; set; }
        /// <summary>
        ///ZKPrice 的DTO对象属性
        /// </summary>
        [DataMember]
        public decimal ZKPrice
        { get; set; }
        /// <summary>
        ///UpdateUser 的DTO对象属性
        /// </summary>
        [DataMember]
        public string UpdateUser
        { get; set; }
        /// <summary>
        ///UpdateTime 的DTO对象属性
        /// </summary>
        [DataMember]
        public DateTime UpdateTime
        { get; set; }
        /// <summary>
        ///IsYuYue 的DTO对象属性
        /// </summary>
        [DataMember]
        public bool IsYuYue
        { get; set; }       
    }
}
