/*
 * Full record of an accepted repair booking: customer and receiver contact details and address,
 * device type, IMEI and fault description, courier details, processing, cancellation and WeChat
 * booking data, and the accepting, branch and marketing nodes. Every property is a [DataMember].
 * CurrentStateProgress is the only property validation can reject, and it fails when null, empty
 * or whitespace-only.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// No data member sets an Order, so DataContractSerializer writes the members alphabetically
    /// rather than in declaration order. Moving properties around in this class doesn't change the
    /// serialized form.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BookingAcceptInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        [DataMember]
        [Display(Name = "预约单号")]
        public string SerialNo { get; set; }

        [DataMember]
        [Required(ErrorMessage = "进度不能为空")]
        [Display(Name = "进度")]
        public string CurrentStateProgress { get; set; }

        /// <summary>
        /// FillTime, ProcessTime, CancelTime and GoToTime are non-nullable DateTime, so a record
        /// that was never processed or cancelled still carries a time, DateTime.MinValue unless one
        /// is assigned.
        /// </summary>
        [DataMember]
        [Display(Name = "创单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// Each node is an int ID plus a names string. The pairs NodeID/NodeNames,
        /// BranchNodeID/BranchNodeNames and MarketingNodeID/MarketingNodeNames are set
        /// independently, so nothing here keeps each pair consistent.
        /// </summary>
        [DataMember]
        [Display(Name = "受理机构ID")]
        public int NodeID { get; set; }

        [DataMember]
        [Display(Name = "受理机构名称")]
        public string NodeNames { get; set; }

        [DataMember]
        [Display(Name = "预约类型")]
        public string BookingType { get; set; }

        [DataMember]
        [Display(Name = "维修订单标识ID")]
        public string RepairOrderID { get; set; }

        [DataMember]
        [Display(Name = "产品类型")]
        public string ProductType { get; set; }

        [DataMember]
        [Display(Name = "品牌")]
        public string ProductBrand { get; set; }

        [DataMember]
        [Display(Name = "型号")]
        public string ProductFamily { get; set; }

        [DataMember]
        [Display(Name = "颜色")]
        public string ProductColor { get; set; }

        /// <summary>
        /// TotalPrice is a string, unlike the Decimal ServicePrice, so no numeric format is
        /// enforced and any arithmetic needs parsing first.
        /// </summary>
        [DataMember]
        [Display(Name = "总价")]
        public string TotalPrice { get; set; }

        [DataMember]
        [Display(Name = "顾客姓名")]
        public string CustomerName { get; set; }

        [DataMember]
        [Display(Name = "顾客手机号")]
        public string CustomerMobileNo { get; set; }

        [DataMember]
        [Display(Name = "顾客电子邮箱")]
        public string CustomerEmail { get; set; }

        /// <summary>
        /// The receiver fields are kept separately from the customer fields, and none of them is
        /// validated, so a partial address still passes.
        /// </summary>
        [DataMember]
        [Display(Name = "收件人姓名")]
        public string ReceiverName { get; set; }

        [DataMember]
        [Display(Name = "收件人联系电话")]
        public string ReceiverMobileNo { get; set; }

        [DataMember]
        [Display(Name = "收件人所在省")]
        public string ReceiverProvince { get; set; }

        [DataMember]
        [Display(Name = "收件人所在市")]
        public string ReceiverCity { get; set; }

        [DataMember]
        [Display(Name = "收件人所在区")]
        public string ReceiverCityArea { get; set; }

        [DataMember]
        [Display(Name = "收件人详细地址")]
        public string ReceiverAddress { get; set; }

        [DataMember]
        [Display(Name = "收件邮编")]
        public string ReceiverPostCode { get; set; }

        [DataMember]
        [Display(Name = "快递公司名称")]
        public string FMSName { get; set; }

        [DataMember]
        [Display(Name = "快递单号")]
        public string FMSSerialNo { get; set; }

        /// <summary>
        /// FMSFee is also text, so an empty or non-numeric fee passes.
        /// </summary>
        [DataMember]
        [Display(Name = "快递费用")]
        public string FMSFee { get; set; }

        [DataMember]
        [Display(Name = "处理人")]
        public string ProcessOperator { get; set; }

        [DataMember]
        [Display(Name = "处理时间")]
        public DateTime ProcessTime { get; set; }

        [DataMember]
        [Display(Name = "收货记事")]
        public string ReceiveNote { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }

        [DataMember]
        [Display(Name = "撤销人")]
        public string CancelMan { get; set; }

        [DataMember]
        [Display(Name = "撤销时间")]
        public DateTime CancelTime { get; set; }

        [DataMember]
        [Display(Name = "撤销原因")]
        public string CancelReason { get; set; }

        [DataMember]
        [Display(Name = "微信预约号")]
        public string WeChatBookingNo { get; set; }

        [DataMember]
        [Display(Name = "顾客描述故障")]
        public string FaultDescription { get; set; }

        [DataMember]
        [Display(Name = "企业账号")]
        public string CompanyName { get; set; }

        [DataMember]
        [Display(Name = "分派机构ID")]
        public int BranchNodeID { get; set; }

        [DataMember]
        [Display(Name = "分派机构名称")]
        public string BranchNodeNames { get; set; }

        /// <summary>
        /// ServicePrice is the only monetary value held as Decimal, and it reads 0 when unset.
        /// </summary>
        [DataMember]
        [Display(Name = "维修价格")]
        public Decimal ServicePrice { get; set; }

        [DataMember]
        [Display(Name = "到店日期")]
        public DateTime GoToTime { get; set; }

        [DataMember]
        [Display(Name = "微信的openID")]
        public string OpenID { get; set; }

        [DataMember]
        [Display(Name = "IMEI号")]
        public string Imei { get; set; }

        [DataMember]
        [Display(Name = "腾讯识别码")]
        public string TXCode { get; set; }

        [DataMember]
        [Display(Name = "营销机构ID")]
        public int MarketingNodeID { get; set; }

        [DataMember]
        [Display(Name = "营销机构名称")]
        public string MarketingNodeNames { get; set; }

        [DataMember]
        [Display(Name = "PIPL案例ID")]
        public string PIPLCaseID { get; set; }

        [DataMember]
        [Display(Name = "APR站代码")]
        public string PosCode { get; set; }

        [DataMember]
        [Display(Name = "外观描述")]
        public string FaceDescription { get; set; }

    }
}
