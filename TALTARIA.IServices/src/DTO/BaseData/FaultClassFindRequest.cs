/*
 * Query request that adds a FaultType filter to FindRequest.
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
    public class FaultClassFindRequest : FindRequest
    {
        /// <summary>
        /// Null when the caller sets no fault type.
        /// </summary>
        [DataMember()]
        public String FaultType
        { get; set; }
    }
}
