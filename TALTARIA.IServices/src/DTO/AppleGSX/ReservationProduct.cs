/*
 * Identifies the device and case attached to a reservation, nested under
 * ReservationSummary.product, with every identifier held as a string.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// No property is required on input, so any identifier the sender leaves out, such as repairId
    /// or dispatchId, reads null.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReservationProduct
    {
        /// <summary>
        /// 串号
        /// </summary>
        [DataMember()]
        public System.String serialNumber
        { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        [DataMember()]
        public System.String productCode
        { get; set; }

        /// <summary>
        /// 苹果编号
        /// </summary>
        [DataMember()]
        public System.String caseId
        { get; set; }

        [DataMember()]
        public System.String repairId
        { get; set; }

        [DataMember()]
        public System.String issueReported
        { get; set; }

        [DataMember()]
        public System.String dispatchId
        { get; set; }

        /// <summary>
        /// Free text, not checked against productCode.
        /// </summary>
        [DataMember()]
        public System.String productDescription
        { get; set; }
    }
}
