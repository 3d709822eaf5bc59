/*
 * Groups the available times for one date: a date string and a list of start/end string pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// ReservationTimes is null, not an empty list, when the input omits it.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AppleReservationSlotTwoInfo
    {
        /// <summary>
        /// 预约日期
        /// </summary>
        [DataMember()]
        public System.String ReservationDate
        { get; set; }

        /// <summary>
        /// 可预约时间组
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.IList<AppleReservationTimesInfo> ReservationTimes
        { get; set; }
    }
}
