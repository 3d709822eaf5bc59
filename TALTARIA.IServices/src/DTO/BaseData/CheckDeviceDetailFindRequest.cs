/*
 * Query request that adds a CheckdeviceID filter to FindRequest.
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
    public class CheckDeviceDetailFindRequest : FindRequest
    {
        /// <summary>
        /// Int32 cannot be null, so it reads 0 when not supplied.
        /// </summary>
        [DataMember()]
        public Int32 CheckdeviceID
        { get; set; }
    }
}
