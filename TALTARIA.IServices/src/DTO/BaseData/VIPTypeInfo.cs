using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// VIPTypeInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class VIPTypeInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///Type 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Type
        { get; set; }
        /// <summary>
        ///Remark 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Remark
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
    }
}
