/*
 * Describes one product line on a KBB test bill: an integer link to the parent bill, product
 * descriptors, and the test outcome with its reason and remark. Only DataMember properties are
 * serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    /// <summary>
    /// 送检订单明细
    /// </summary>
    [Serializable]
    [DataContract]
    public class KBBTestBillDtlInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// The parent key is a plain int, so a line whose parent was never set arrives with 0.
        /// </summary>
        [DataMember]
        public int KBBTestBillID { get; set; }

        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public String ProductNames { get; set; }
        [DataMember]
        public String ProductCode { get; set; }
        [DataMember]
        public String ProductType { get; set; }
        [DataMember]
        public String ProductSubType { get; set; }
        [DataMember]
        public String ProductBrand { get; set; }
        [DataMember]
        public String ProductFamily { get; set; }
        [DataMember]
        public String ProductMeasure { get; set; }
        [DataMember]
        public String ProductColor { get; set; }
        /// <summary>
        /// TestResult is a non-nullable bool, so a line not yet tested serializes as false, the
        /// same as an explicit false result.
        /// </summary>
        [DataMember]
        public bool TestResult { get; set; }
        [DataMember]
        public string FailtReason { get; set; }

        [DataMember]
        public string Remark { get; set; }

    }
}
