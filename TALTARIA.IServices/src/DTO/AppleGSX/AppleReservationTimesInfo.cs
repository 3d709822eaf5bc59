/*
 * One start/end pair inside a date group, kept as strings.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// Unlike AppleReservationSlotInfo, start and end here are strings, so deserialization does no
    /// parsing and no ordering check.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AppleReservationTimesInfo
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember()]
        public System.String start
        { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember()]
        public System.String end
        { get; set; }
    }
}
