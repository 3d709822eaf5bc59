using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// CheckDeviceDetailInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class CheckDeviceDetailInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///CheckDeviceInfoID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int CheckDeviceInfoID
        { get; set; }
        /// <summary>
        ///OperateType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string OperateType
        { get; set; }
        /// <summary>
        ///AttributeType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string AttributeType
        { get; set; }
        /// <summary>
        ///AttributeContent 的DTO对象属性
        /// </summary>
        [DataMember]
        public string AttributeContent
        { get; set; }
        /// <summary>
        ///NotNull 的DTO对象属性
        /// </summary>
        [DataMember]
        public bool NotNull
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
