/*
 * Carries search criteria for check-bill detail records across a data-contract boundary and
 * extends the shared FindRequest base. Only members marked DataMember are written by the data
 * contract serializer. The class holds no logic, so how each criterion narrows the results depends
 * on the code that reads it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class CheckBillDetailFindRequest : FindRequest
    {
        [DataMember]
        public string CheckBillNo { get; set; }
        [DataMember]
        public int DealerID { get; set; }
        [DataMember]
        public string CheckBillDetailNo { get; set; }
        [DataMember]
        public string ModelNumber { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        [DataMember]
        public List<string> ProgressesList { get; set; }
        /// <summary>
        /// IsSeedCheck is a plain bool, so an unset value travels as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        [DataMember]
        public bool IsSeedCheck { get; set; }
        /// <summary>
        /// A list of bools lets one request name several check states at once, for example both
        /// true and false.
        /// </summary>
        [DataMember]
        public List<bool> IsCheckList { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset bound travels as DateTime.MinValue rather than
        /// null; the same holds for the other three time bounds.
        /// </summary>
        [DataMember]
        public DateTime dtCheckTimeStart { get; set; }
        [DataMember]
        public DateTime dtCheckTimeEnd { get; set; }
        [DataMember]
        public DateTime dtFillerTimeStart { get; set; }
        [DataMember]
        public DateTime dtFillerTimeEnd { get; set; }
        [DataMember]
        public List<string> AddOutList { get; set; }
        [DataMember]
        public string NodeDealerNames { get; set; }
        [DataMember]
        public string NodeDealerChannel { get; set; }
        //入帐状态
        [DataMember]
        public List<bool> IsTakeMoneyList { get; set; }
    }
}
