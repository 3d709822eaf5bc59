using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// CheckItemDetailInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class CheckItemDetailInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///CheckItemID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int CheckItemID
        { get; set; }
        /// <summary>
        ///OperateType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string OperateType
        { get; set; }
        /// <summary>
        ///CheckType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string CheckType
        { get; set; }
        /// <summary>
        ///CheckResult 的DTO对象属性
        /// </summary>
        [DataMember]
        public string CheckResult
        { get; set; }
        /// <summary>
        ///IsDefault 的DTO对象属性
        /// </summary>
        [DataMember]
        public bool IsDefault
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
        /// <summary>
        ///Channel 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Channel
        { get; set; }       
    }
}
