using TALTARIA.Models.BaseData;
using System;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 安派修寄出数据来源表
    /// </summary>
    public class APRSendData
    {

        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 分网店
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 受理id
        /// </summary>
        public int K9AcceptId { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string SoNo { get; set; }
        /// <summary>
        /// GSX返回的序列号
        /// </summary>
        public string GSXSnrNo { get; set; }
        /// <summary>
        /// 分网点
        /// </summary>
        public string PosCode { get; set; }
        /// <summary>
        /// 来源商户名称
        /// </summary>
        public string PosName { get; set; }
        /// <summary>
        /// 收货客户编码
        /// </summary>
        public string ShipTo { get; set; }
        /// <summary>
        /// 收货客户名称
        /// </summary>
        public string ShipToName { get; set; }
        /// <summary>
        /// 顾客姓名
        /// </summary>
        public string CustName { get; set; }
        /// <summary>
        /// 顾客电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 顾客邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 客户机型
        /// </summary>
        public string ModeNo { get; set; }

        /// <summary>
        /// Serial number of the device sent out; it stands beside the GSX-returned GSXSnrNo and may
        /// differ from it.
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue, not null; treat
        /// that value as "not yet happened".
        /// </summary>
        public DateTime ShipDate { get; set; }

        /// <summary>
        /// Outbound courier waybill; ReturnShipAwb holds the waybill for the way back.
        /// </summary>
        public string ShipAwb { get; set; }

        /// <summary>
        /// The courier pickup date, the repair-site receive date and its send date are separate,
        /// each MinValue until it happens.
        /// </summary>
        public DateTime SFReceiveDate { get; set; }

        public DateTime ASPReceiveDate { get; set; }

        public DateTime AspSendDate { get; set; }

        /// <summary>
        /// 0-9为维修进度
        /// </summary>
        public string RepairProgress { get; set; }

        /// <summary>
        /// The GSX number held on the repair-site side, kept apart from GSXSnrNo.
        /// </summary>
        public string ASPGSXNo { get; set; }

        public string ReturnShipAwb { get; set; }

        /// <summary>
        /// Kept as text, like the other reference numbers here.
        /// </summary>
        public string PiplNo { get; set; } 
        
    }
}
