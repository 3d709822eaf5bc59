/*
 * Query request that adds a check item ID and a channel to FindRequest.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.BaseData
{
    ///<summary>
    ///查询请求
    ///</summary>
    [DataContract]
    [Serializable]
    public class CheckItemDetailFindRequest : FindRequest
    {
        /// <summary>
        /// Reads 0 when not supplied.
        /// </summary>
        [DataMember()]
        public Int32 CheckItemID
        { get; set; }
        /// <summary>
        /// Null when not supplied.
        /// </summary>
        [DataMember()]
        public String Channel
        { get; set; }
    }
}
