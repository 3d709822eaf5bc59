/*
 * Summarises one reservation: its ID, date, current status and description, type, any
 * rescheduledTo value, and the nested product and customer records. It is the object that ties
 * ReservationProduct and ReservationCustomer together.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// product and customer are separate data contracts, and either is null when the input omits
    /// it. reservationDate stays a string, so no date parsing happens during deserialization.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReservationSummary
    {
        /// <summary>
        /// 预约ID
        /// </summary>
        [DataMember()]
        public System.String reservationId
        { get; set; }

        /// <summary>
        /// 预约日期
        /// </summary>
        [DataMember()]
        public System.String reservationDate
        { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        [DataMember()]
        public System.String currentStatus
        { get; set; }

        /// <summary>
        /// 描述信息
        /// </summary>
        [DataMember()]
        public System.String currentStatusDescription
        { get; set; }

        /// <summary>
        /// 预约类型
        /// </summary>
        [DataMember()]
        public System.String reservationType
        { get; set; }

        /// <summary>
        /// 重新预约
        /// </summary>
        [DataMember()]
        public System.String rescheduledTo
        { get; set; }

        /// <summary>
        /// 预约类型
        /// </summary>
        [DataMember()]
        public System.String reservationTypeDescription
        { get; set; }

        /// <summary>
        /// 维修产品
        /// </summary>
        [DataMember()]
        public TALTARIA.IServices.DTO.AppleGSX.ReservationProduct product
        { get; set; }

        /// <summary>
        /// 维修客户
        /// </summary>
        [DataMember()]
        public TALTARIA.IServices.DTO.AppleGSX.ReservationCustomer customer
        { get; set; }
    }
}
