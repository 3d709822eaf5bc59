/*
 * Flat serializable view of a quota sheet. It holds the admin and dealer IDs with their names, the
 * quota month and state, a coefficient and a set of decimal amounts. Every property is a
 * DataMember, so all of them cross a data-contract service call. It has no logic, and callers fill
 * and read it as it is.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Since no DataMember sets a Name, each property name is also its wire element name. Renaming
    /// a property therefore changes the contract that the other side reads.
    /// </summary>
    [Serializable]
    [DataContract]
    public class QuotaSheetViewInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public int AdminID { get; set; }

        [DataMember]
        public string AdminName { get; set; }

        [DataMember]
        public int DealerID { get; set; }

        [DataMember]
        public string DealerName { get; set; }

        [DataMember]
        public string QuotaMonth { get; set; }

        [DataMember]
        public Decimal Coefficient { get; set; }

        [DataMember]
        public Decimal Money { get; set; }

        [DataMember]
        public Decimal MakeMoney { get; set; }

        [DataMember]
        public Decimal CurrentWLKK { get; set; }

        [DataMember]
        public Decimal CashQuota { get; set; }

        [DataMember]
        public Decimal InitialMoney { get; set; }

        [DataMember]
        public Decimal TotalRecharge { get; set; }

        [DataMember]
        public Decimal TotalRevert { get; set; }

        [DataMember]
        public Decimal TotalBuyOut { get; set; }

        [DataMember]
        public Decimal UseQuota { get; set; }

        [DataMember]
        public Decimal CreditQuota { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset Updatetime arrives as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime Updatetime { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        [DataMember]
        public string Creater { get; set; }
    }
}
