/*
 * Holds one bookable time slot as DateTime start and end values plus startEnd, a ready-made
 * display string that the class neither derives from them nor checks against them.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// Members missing from the input keep their defaults, so start and end become
    /// DateTime.MinValue rather than null.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AppleReservationSlotInfo
    {
        /// <summary>
        /// 纠错ID
        /// </summary>
        [DataMember()]
        public System.String correlationId
        { get; set; }
        /// <summary>
        /// 时间，例如：2016年9月24日，上午08:00 - 10:00
        /// </summary>
        [DataMember()]
        public System.String startEnd
        { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember()]
        public System.DateTime start
        { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember()]
        public System.DateTime end
        { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [DataMember()]
        public System.String reservationTypeDescription
        { get; set; }
        /// <summary>
        /// A plain string with no fixed set of values, so any code the sender uses passes through
        /// unchecked.
        /// </summary>
        [DataMember()]
        public System.String reservationType
        { get; set; }       
    }
}
