/*
 * Records one status a reservation passed through, with its date and agent, all as strings.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// createdDate stays unparsed text, so any sort on it compares strings, not times.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReservationStatusHistory
    {
        /// <summary>
        /// 维护状态
        /// </summary>
        [DataMember()]
        public System.String status
        { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        [DataMember()]
        public System.String createdDate
        { get; set; }

        /// <summary>
        /// 人
        /// </summary>
        [DataMember()]
        public System.String agent
        { get; set; }
    }
}
