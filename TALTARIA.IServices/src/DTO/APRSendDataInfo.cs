using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class APRSendDataInfo
    {
 
        /// <summary>
        /// Record of one repair shipment; the DateTime members are non-nullable, so a missing date
        /// arrives as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 关联部分表
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }
        /// <summary>
        /// 关联表
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 多bu
        /// </summary>
        [DataMember]
        public int K9AcceptId { get; set; }
        /// <summary>
        /// so号
        /// </summary>
        [DataMember]
        public string SoNo { get; set; }
        /// <summary>
        /// 零售单号
        /// </summary>
        [DataMember]
        public string GSXSnrNo { get; set; }
        /// <summary>
        /// pos单号
        /// </summary>
        [DataMember]
        public string PosCode { get; set; }
        /// <summary>
        /// pos单名称
        /// </summary>
        [DataMember]
        public string PosName { get; set; }
        /// <summary>
        /// 顾客订单号
        /// </summary>
        [DataMember]
        public string ShipTo { get; set; }
        /// <summary>
        /// 顾客名称
        /// </summary>
        [DataMember]
        public string ShipToName { get; set; }
        /// <summary>
        /// 顾客名称
        /// </summary>
        [DataMember]
        public string CustName { get; set; }
        /// <summary>
        /// 顾客电话
        /// </summary>
        [DataMember]
        public string Phone { get; set; }
        /// <summary>
        /// 顾客邮箱
        /// </summary>
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// 机型
        /// </summary>
        [DataMember]
        public string ModeNo { get; set; }
        /// <summary>
        /// 机身号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// 送修日期
        /// </summary>
        [DataMember]
        public DateTime ShipDate { get; set; }
        /// <summary>
        /// 寄送物流号
        /// </summary>
        [DataMember]
        public string ShipAwb { get; set; }
        /// <summary>
        /// sf接收APR时间
        /// </summary>
        [DataMember]
        public DateTime SFReceiveDate { get; set; }
        /// <summary>
        /// 退回ASP日期页是接收日期
        /// </summary>
        [DataMember]
        public DateTime ASPReceiveDate { get; set; }
        /// <summary>
        /// ASP退回时间，也是APR接收时间
        /// </summary>
        [DataMember]
        public DateTime AspSendDate { get; set; }
        /// <summary>
        /// 苹果维修进度
        /// </summary>
        [DataMember]
        public string RepairProgress { get; set; }
        /// <summary>
        /// 退回时候asp生成的gsx单
        /// </summary>
        [DataMember]
        public string ASPGSXNo { get; set; }
        /// <summary>
        /// 退回物流单号
        /// </summary>
        [DataMember]
        public string ReturnShipAwb { get; set; }
 
        /// <summary>
        /// Not marked DataMember, so under the DataContract serializer this value is never sent and
        /// arrives null.
        /// </summary>
        public string PiplNo { get; set; }
    }
}
