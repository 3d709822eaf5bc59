/*
 * Describes one go-to-service order as it travels between service and client. It carries
 * identifiers, the servicing node and employee, customer contact and address, device and fault
 * data, prices, service timings, payment state, shipping and evaluation. Both classes here hold
 * data only. OrderChannelEntites groups string constants whose values equal their identifiers, but
 * nothing in this file ties them to OrderChannel, which stays a free string.
 */
using System;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class GoToServiceOrderInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// WorkcardId is a long while ID is an int, so the two keys have different ranges; copying
        /// one into the other needs a range check.
        /// </summary>
        [DataMember]
        public long WorkcardId { get; set; }
        [DataMember]
        public string ServiceNo { get; set; }
        /// <summary>
        /// Node and Employee are nested data contracts, so they serialize as sub-objects and are
        /// null when the sender leaves them unset.
        /// </summary>
        [DataMember]
        public NodeInfo Node { get; set; }
        [DataMember]
        public string Namess { get; set; }
        [DataMember]
        public EmployeeInfo Employee { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        /// <summary>
        /// Every DateTime here is non-nullable, so a time that has not happened yet, such as
        /// EndServiceTime on an open order, can only travel as DateTime.MinValue or some other
        /// value the sender sets.
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }
        [DataMember]
        public string OrderChannel { get; set; }
        [DataMember]
        public string Brand { get; set; }
        [DataMember]
        public string Family { get; set; }
        [DataMember]
        public string FaultType { get; set; }
        [DataMember]
        public string FaultSubType { get; set; }
        /// <summary>
        /// Prices use decimal, which keeps exact base-ten amounts; for example 0.1 plus 0.2 gives
        /// exactly 0.3, unlike double.
        /// </summary>
        [DataMember]
        public decimal GFPrice { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string CustomerMobileNo { get; set; }
        [DataMember]
        public string Province { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Area { get; set; }
        [DataMember]
        public string CustomerAddress { get; set; }
        [DataMember]
        public DateTime GoToTime { get; set; }
        [DataMember]
        public bool IsCallCustomer { get; set; }
        [DataMember]
        public decimal GoToPrice { get; set; }
        [DataMember]
        public decimal DownPrice { get; set; }
        [DataMember]
        public string CustomerRemark { get; set; }
        [DataMember]
        public string Progress { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        [DataMember]
        public string SN { get; set; }
        [DataMember]
        public string ConfigCode { get; set; }
        [DataMember]
        public string FaultDescription { get; set; }
        [DataMember]
        public string Method { get; set; }
        [DataMember]
        public string BeforePhoto { get; set; }
        [DataMember]
        public string LaterPhoto { get; set; }
        [DataMember]
        public DateTime StartServiceTime { get; set; }
        [DataMember]
        public DateTime EndServiceTime { get; set; }
        [DataMember]
        public string ServiceResult { get; set; }
        [DataMember]
        public string ServiceRemark { get; set; }
        /// <summary>
        /// The From* address fields are separate from Province, City, Area and CustomerAddress, so
        /// one order can carry two distinct addresses.
        /// </summary>
        [DataMember]
        public string FromProvince { get; set; }
        [DataMember]
        public string FromCity { get; set; }
        [DataMember]
        public string FromArea { get; set; }
        [DataMember]
        public string FromAddress { get; set; }
        [DataMember]
        public string ReceiverName { get; set; }
        [DataMember]
        public string ReceiverMobileNo { get; set; }
        [DataMember]
        public decimal AddPrice { get; set; }
        [DataMember]
        public string PayStates { get; set; }
        [DataMember]
        public string PayType { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public string CancelRemark { get; set; }
        [DataMember]
        public DateTime GmtCreate { get; set; }
        [DataMember]
        public string CustomerOpenid { get; set; }
        [DataMember]
        public bool IsToHome { get; set; }
        /// <summary>
        /// EvaluateGrade defaults to 0, so an order that was never rated serializes with grade 0.
        /// </summary>
        [DataMember]
        public int EvaluateGrade { get; set; }
        [DataMember]
        public string EvaluateRemark { get; set; }
        [DataMember]
        public string ProductTitle { get; set; }
        /// <summary>
        /// Nothing in this class increments SendCount; it holds whatever value the sender set.
        /// </summary>
        [DataMember]
        public int SendCount { get; set; }
        [DataMember]
        public DateTime FirstGoToTime { get; set; }
        [DataMember]
        public string SendNote { get; set; }
        [DataMember]
        public DateTime GoToEngineerTime { get; set; }
        [DataMember]
        public string TaskStatus { get; set; }
        [DataMember]
        public string WXOrderNo { get; set; }
        [DataMember]
        public string ToLogisticsCompany { get; set; }
        [DataMember]
        public string ToLogisticsNo { get; set; }
        [DataMember]
        public decimal PayPrice { get; set; }
        [DataMember]
        public decimal ZKPrice { get; set; }
        [DataMember]
        public decimal DevicePrice { get; set; }
        [DataMember]
        public string ServiceType { get; set; }
    }

    /// <summary>
    /// The channel names are const strings, and a const is compiled into each assembly that
    /// references it, so changing a value means rebuilding those callers too.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OrderChannelEntites
    {
        /// <summary>
        /// Each constant's value is the same text as its identifier, so nameof and the value yield
        /// the same string.
        /// </summary>
        [DataMember]
        public const string 天猫 = "天猫";
        [DataMember]
        public const string 苹果引流 = "苹果引流";
        [DataMember]
        public const string 微信下单 = "微信下单";
        [DataMember]
        public const string 微信订单 = "微信订单";
    }
}
