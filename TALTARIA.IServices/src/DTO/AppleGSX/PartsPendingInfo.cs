using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class PartsPendingInfo
    {
        /// <summary>
        /// 订单号
        /// </summary>
        [DataMember]
        public string returnOrderNumber
        {
            // One instance describes a single part awaiting return, identified by return order
            // number together with part number.
            get;
            set;
        }

        /// <summary>
        /// 装运ID
        /// </summary>
        [DataMember]
        public string dispatchId
        {
            // Together with the return order number and part number, this identifies the label
            // request made with ReturnLabelRequestData.
            get;
            set;
        }
        /// <summary>
        /// 购买订单号码
        /// </summary>
        [DataMember]
        public string purchaseOrderNumber { get; set; }
        /// <summary>
        /// 返回号码
        /// </summary>
        [DataMember]
        public string referenceNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 维修号码
        /// </summary>
        [DataMember]
        public string sroNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 配件号
        /// </summary>
        [DataMember]
        public string partNumber
        {
            get;
            set;
        }

        [DataMember]
        public string partDescription { get; set; }
        /// <summary>
        /// 出货代码
        /// </summary>
        [DataMember]
        public string shipToCode
        {
            get;
            set;
        }

        /// <summary>
        /// 返回
        /// </summary>
        [DataMember]
        public string expectedReturn
        {
            // Both the flag and the date are plain strings, so an empty value and a missing value
            // can look the same.
            get;
            set;
        }
        /// <summary>
        /// 返回日期预期
        /// </summary>
        [DataMember]
        public string expectedReturnDate
        {
            get;
            set;
        }
        /// <summary>
        /// 退货注册
        /// </summary>
        [DataMember]
        public string registeredForReturn { get; set; }
        /// <summary>
        /// 退货标签打印
        /// </summary>
        [DataMember]
        public string returnLabelPrinted { get; set; }
        /// <summary>
        /// 保证状态
        /// </summary>
        [DataMember]
        public string warrantyStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 序列号
        /// </summary>
        [DataMember]
        public string serialNumber
        {
            // Serial of the part itself, as distinct from the replacement unit serial in
            // kbbSerialNumber.
            get;
            set;
        }
        /// <summary>
        /// 类型代码CompTIA
        /// </summary>
        [DataMember]
        public string comptiaCode { get; set; }
        /// <summary>
        /// 更换设备序列号
        /// </summary>
        [DataMember]
        public string kbbSerialNumber { get; set; }
        /// <summary>
        /// 卖方名称
        /// </summary>
        [DataMember]
        public string vendorName { get; set; }
        /// <summary>
        /// 供应商地址
        /// </summary>
        [DataMember]
        public string vendorAddress { get; set; }
        /// <summary>
        /// 供应商行政区划
        /// </summary>
        [DataMember]
        public string vendorState { get; set; }
        /// <summary>
        /// 供应商城市
        /// </summary>
        [DataMember]
        public string vendorCity { get; set; }
    }//end PartsPendingInfo
}
