/*
 * Flattens one check bill line for printing. It repeats most CheckBillDetailInfo fields, adds the
 * application time and a block of diagnosis fields, and nests the per-item results as
 * CheckBillResultDetailInfo rows. Unlike CheckBillDetailInfo it has no CheckDeviceID, CheckBillID,
 * NodeDealerChannel, IsAdd, AddOut or SalvagePrice, so none of those values carry over when a
 * detail is copied into it.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// 检测单明细对象用于打印对象，包含检测项目结果对象
    /// </summary>
    [Serializable]
    [DataContract]
   public class CheckBillDetailPrintInfo
    {
        /// <summary>
        /// This member has no initializer, so it stays null until a caller assigns it, and code
        /// that loops over the results must handle null as well as an empty sequence.
        /// </summary>
        [DataMember]
        public IEnumerable<CheckBillResultDetailInfo> CheckBillResultDetailInfos { get; set; }

        [DataMember]
        public Int32 ID { get; set; }

        


        [DataMember]
        public Int32 DealerID { get; set; }

      


        /// <summary>
        /// 服务网点名称
        /// </summary>
        [DataMember]
        public String NodeName { get; set; }

        [DataMember]
        public String CheckBillNo { get; set; }
      

        [DataMember]
        public String CheckBillDetailNo { get; set; }

        [DataMember]
        public String DeviceType { get; set; }

        [DataMember]
        public String BrandName { get; set; }

        [DataMember]
        public Decimal CheckMoney { get; set; }

        [DataMember]
        public String CheckResultContent { get; set; }

        [DataMember]
        public String CheckResult { get; set; }

        [DataMember]
        public String CheckEvaluate { get; set; }

        [DataMember]
        public String ItemName { get; set; }

        [DataMember]
        public String Filler { get; set; }

        [DataMember]
        public DateTime FillTime { get; set; }

        [DataMember]
        public String Note { get; set; }

        [DataMember]
        public String CheckFiller { get; set; }

        /// <summary>
        /// CheckTime, FillTime and AcceptTime are non-nullable, so a missing time arrives as
        /// DateTime.MinValue and shows as that minimum date if it is formatted without a check.
        /// </summary>
        [DataMember]
        public DateTime CheckTime { get; set; }

        [DataMember]
        public Boolean IsCheck { get; set; }
        [DataMember]
        public String Progress { get; set; }

        [DataMember]
        public String Content { get; set; }
        [DataMember]
        public String ModelNumber { get; set; }

        [DataMember]
        public String SerialNumber { get; set; }

        [DataMember]
        public String Memory { get; set; }
        [DataMember]
        public String Color { get; set; }

        [DataMember]
        public String IMEI { get; set; }

        [DataMember]
        public Boolean IsTakeMoney { get; set; }

        [DataMember]
        public String DeviceLevel { get; set; }
        [DataMember]
        public String KeepInOut { get; set; }
        [DataMember]
        public String CheckNote { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        [DataMember]
        public DateTime AcceptTime { get; set; }

        #region 综合诊断项目
        /// <summary>
        /// The diagnosis block holds four Num and Note string pairs plus DeviceContent and
        /// DealerNames, all as free text, so the Num members are neither typed nor checked as
        /// numbers here.
        /// </summary>
        [DataMember]
        public String DeviceContent { get; set; }

        [DataMember]
        public String MANum { get; set; }
        [DataMember]
        public String MINum { get; set; }
        [DataMember]
        public String ACCNum { get; set; }
        [DataMember]
        public String UsetraceNum { get; set; }
        [DataMember]
        public String MANote { get; set; }
        [DataMember]
        public String MINote { get; set; }
        [DataMember]
        public String ACCNote { get; set; }
        [DataMember]
        public String UsetraceNote { get; set; }
        /// <summary>
        /// DealerNames stands where CheckBillDetailInfo has NodeDealerNames, and because the member
        /// names differ, a copy by matching names leaves this one empty.
        /// </summary>
        [DataMember]
        public String DealerNames { get; set; }

        #endregion













    }
}
