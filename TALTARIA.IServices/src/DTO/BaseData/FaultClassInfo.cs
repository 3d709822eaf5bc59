using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// FaultClassInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class FaultClassInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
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
