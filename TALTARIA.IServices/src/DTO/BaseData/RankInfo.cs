using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    /// RankInfo 的DTO
    ///</summary>
    [Serializable]
    [DataContract]
    public class RankInfo
    {        
        /// <summary>
        ///ID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int ID
        { get; set; }
        /// <summary>
        ///VIPType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string VIPType
        { get; set; }
        /// <summary>
        ///Prefix 的DTO对象属性
        /// </summary>
        [DataMember]
        public string Prefix
        { get; set; }
        /// <summary>
        ///ServiceType 的DTO对象属性
        /// </summary>
        [DataMember]
        public string ServiceType
        { get; set; }
        /// <summary>
        ///RankNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string RankNames
        { get; set; }
        /// <summary>
        ///NodeID 的DTO对象属性
        /// </summary>
        [DataMember]
        public int NodeID
        { get; set; }   
        /// <summary>
        ///NodeNames 的DTO对象属性
        /// </summary>
        [DataMember]
        public string NodeNames
        { get; set; }
        
    }
}
