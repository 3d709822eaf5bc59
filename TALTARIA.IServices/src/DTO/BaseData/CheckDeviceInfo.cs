using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// CheckDeviceInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class CheckDeviceInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///DeviceType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string DeviceType
        { get; set; }
        /// <summary>
        ///BrandName 的DTO对象属性
        /// </summary>
        [DataMember]
        public string BrandName
        { get; set; }
        /// <summary>
        ///IsDisable 的DTO对象属性
        /// </summary>
        [DataMember]
        public bool IsDisable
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
