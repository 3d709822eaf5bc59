using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// CheckOfferInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class CheckOfferInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///CheckDeviceID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int CheckDeviceID
        { get; set; }
        /// <summary>
        ///CheckDeviceDeviceType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string CheckDeviceDeviceType
        { get; set; }
        /// <summary>
        ///CheckDeviceBrandName 的DTO对象属性
        /// </summary>
        [DataMember]
        public string CheckDeviceBrandName
        { get; set; }
        /// <summary>
        ///Channel 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Channel
        { get; set; }
        /// <summary>
        ///CheckMoney 的DTO对象属性
        /// </summary>
        [DataMember]
        public decimal CheckMoney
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
