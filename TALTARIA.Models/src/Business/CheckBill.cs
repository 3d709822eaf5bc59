/*
 * Models an inspection bill as plain data. CheckBill is the header, and CheckBillDetail is one
 * inspected device line tied to a bill. Each line has attribute rows in CheckBillDeviceDetail and
 * a single CheckBillResultDetail. CheckBillDetailQueryData carries three lookup strings. No code
 * here computes or validates anything, so totals, flags and paired fields stay in step only
 * through callers.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    public class CheckBill
    {
        public int ID { get; set; }
        public string CheckBillNo { get; set; }//检测单号
        /// <summary>
        /// DealerID and NodeDealer both identify the dealer, and Node and NodeName both name the
        /// node. Nothing here keeps the number or the name in step with its reference.
        /// </summary>
        public int DealerID { get; set; }
        public NodeDealer NodeDealer { get; set; }
        public Node Node { get; set; }
        public string NodeName { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public string Progress { get; set; }
        /// <summary>
        /// A stored total. CheckBill owns no list of details, so this is not summed from the lines'
        /// CheckMoney and changes only when written.
        /// </summary>
        public decimal CheckMoneySum { get; set; } //检测金额合计
        public int CheckeGrade { get; set; }//现场评级
        public string CheckEvaluate { get; set; } //现场评价
        public bool IsRepair { get; set; } //回复
        public string LogisticsCompany { get; set; }//回复物流公司
        public string LogisticsNo { get; set; } //回复物流编码
        public string ToLogisticsCompany { get; set; }//检测物流公司
        public string ToLogisticsNo { get; set; } //检测物流编码
        public string Note { get; set; }
        public string Accepter { get; set; }
        public DateTime AcceptTime { get; set; }
        public string VIPType { get; set; }
        public decimal VIPFee { get; set; }
    }

    public class CheckBillDetail
    {
        public int ID { get; set; }
        public int DealerID { get; set; }
        public NodeDealer NodeDealer { get; set; }
        public Node NodeInfo { get; set; }
        public string NodeName { get; set; }
        public CheckDevice CheckDeviceInfo { get; set; }
        /// <summary>
        /// Initialised inline to an empty list, so attribute rows can be added straight away. Each
        /// row's CheckBillDetailInfo back-reference is set separately.
        /// </summary>
        public IList<CheckBillDeviceDetail> DeviceList { get; set; } = new List<CheckBillDeviceDetail>();
        public CheckBill CheckBillInfo { get; set; }
        /// <summary>
        /// One result record per detail line, and the result also points back through
        /// CheckBillDetailInfo. Both links must be set for the pair to match.
        /// </summary>
        public CheckBillResultDetail CheckBillResultDetail { get; set; }
        public string CheckBillDetailNo { get; set; }
        public string DeviceType { get; set; } //设备类型
        public string BrandName { get; set; } //品牌名
        public decimal CheckMoney { get; set; }
        public string CheckResultContent { get; set; }//检测结果内容
        public string CheckResult { get; set; }//检测结果
        public string CheckEvaluate { get; set; } //检测评估
        public string ItemName { get; set; } //检测项目
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public string Note { get; set; }
        public string CheckFiller { get; set; } //检测人
        public DateTime CheckTime { get; set; } //检测时间
        /// <summary>
        /// IsCheck and IsTakeMoney start false, and CheckTime reads as DateTime.MinValue until it
        /// is set.
        /// </summary>
        public bool IsCheck { get; set; } //检测了
        public bool IsTakeMoney { get; set; } //收钱了
        public string DeviceLevel { get; set; } //级别
        public string KeepInOut { get; set; } //内外箱
        public string CheckNote { get; set; } //检测结果
        public bool IsAdd { get; set; } //添加型号
        public string AddOut { get; set; } //添加型号原因
        public decimal SalvagePrice { get; set; }
    }

    /// <summary>
    /// Holds only model, serial and IMEI strings, with no link to any bill or detail.
    /// </summary>
    public class CheckBillDetailQueryData
    {
        /// <summary>
        /// 型号
        /// </summary>
        public string ModelNumber { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// IMEI
        /// </summary>
        public string IMEI { get; set; }
    }

    public class CheckBillDeviceDetail
    {
        public int ID { get; set; }
        public CheckBillDetail CheckBillDetailInfo { get; set; }
        public string AttributeType { get; set; } //属性类型
        public string AttributeContent { get; set; } //属性内容
    }

    public class CheckBillResultDetail
    {
        public int ID { get; set; }
        public CheckBillDetail CheckBillDetailInfo { get; set; }
        public string CheckType { get; set; } //检测结果类型
        public string CheckResult { get; set; } //检测原因/检测方法/检测方向
        public string CheckNote { get; set; } //检测备忘
    }

}
