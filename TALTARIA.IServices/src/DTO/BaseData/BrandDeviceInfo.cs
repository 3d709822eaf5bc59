using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// BrandDeviceInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class BrandDeviceInfo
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
        ///DeviceNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string DeviceNames
        { get; set; }
        /// <summary>
        ///FamilyNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string FamilyNames
        { get; set; }
        /// <summary>
        ///Color 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Color
        { get; set; }
        /// <summary>
        ///Misc 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Misc
        { get; set; }
        /// <summary>
        ///Note 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Note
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
        ///IsEnabled 的DTO对象属性
        /// </summary>
        [DataMember]
        public bool IsEnabled
        { get; set; }       
    }
}
