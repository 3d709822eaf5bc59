/*
 * Data contract for one monthly assessment: a period string, profit and piece rate as decimals,
 * the node and brand it covers, and who filled it in and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class MonthlyAssessmentInfo
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// YearsMonthly is a string, so no year-month format is enforced here.
        /// </summary>
        [DataMember]
        public string YearsMonthly { get; set; }
        [DataMember]
        public decimal MonthlyProfit { get; set; }
        [DataMember]
        public decimal MonthlyPieceRate { get; set; }
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public int BrandID { get; set; }
        [DataMember]
        public string BrandNames { get; set; }
        [DataMember]
        public string FillName { get; set; }
        [DataMember]
        public DateTime FillTime { get; set; }
    }
}
