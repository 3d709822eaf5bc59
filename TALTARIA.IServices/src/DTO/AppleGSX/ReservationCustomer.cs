/*
 * Customer contact record that hangs off ReservationSummary.customer, with identity and contact
 * strings and an optional nested ReservationAddress.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// The address is a separate data contract and serializes as a nested element. When the input
    /// omits it, address is null and must be checked before reading city or postalCode.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReservationCustomer
    {
        /// <summary>
        /// 姓
        /// </summary>
        [DataMember()]
        public System.String firstName
        { get; set; }

        /// <summary>
        /// 名
        /// </summary>
        [DataMember()]
        public System.String lastName
        { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember()]
        public System.String emailId
        { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember()]
        public System.String governmentId
        { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember()]
        public System.String phoneNumber
        { get; set; }

        /// <summary>
        /// 地址信息
        /// </summary>
        [DataMember()]
        public TALTARIA.IServices.DTO.AppleGSX.ReservationAddress address
        { get; set; }
    }
}
