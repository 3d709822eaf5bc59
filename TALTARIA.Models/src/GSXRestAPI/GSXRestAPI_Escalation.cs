using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
	/// 上报信息
	/// </summary>
	public class GSXRestAPI_Escalation
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 机构
        /// </summary>
        public Node Node { get; set; }
        /// <summary>
        /// 是否已通知维修店。
        /// </summary>
        public bool BeNotifyCustomer { get; set; }

        /// <summary>
        /// 通知客户维修店时间。
        /// </summary>
        public System.DateTime NotifyCustomerTime { get; set; }

        /// <summary>
        /// 是否已超期通知，
        /// </summary>
        public bool BeOverDueNotifyCustomer { get; set; }

        /// <summary>
        /// 超期通知客户维修店时间。
        /// </summary>
        public DateTime OverDueNotifyCustomerTime { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string partnerShipToCode { get; set; }

        /// <summary>
        /// 客户回复内容
        /// </summary>
        public string CustomerReply { get; set; }

        /// <summary>
        /// 客户回复时间
        /// </summary>
        public DateTime CustomerReplyTime { get; set; }

        /// <summary>
        /// 上报 ID
        /// </summary>
        public string escalationId { get; set; }

        /// <summary>
        /// 上报类型
        /// </summary>
        public string escalationTypeDesc { get; set; }

        /// <summary>
        /// 上报问题
        /// </summary>
        public string statusDesc { get; set; }

        /// <summary>
        /// 派遣 ID
        /// </summary>
        public string dispatchID { get; set; }

        /// <summary>
        /// The DateTime fields are non-nullable, so an escalation with no creation or modification
        /// time holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime createdDateTime { get; set; }
        /// <summary>
        /// customerContacted is separate from BeNotifyCustomer, and neither is derived from the
        /// other here.
        /// </summary>
        public bool customerContacted { get; set; }
        public string unitSerialNumber { get; set; }

        /// <summary>
        /// 处置说明 按规格返修
        /// </summary>
        public string dispositionDesc { get; set; }
        public string escalateToAccountId { get; set; }
        /// <summary>
        /// This is not updated automatically; it changes only when a caller sets it.
        /// </summary>
        public DateTime lastModifiedDateTime { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string productName { get; set; }

        /// <summary>
        /// 维修类型描述
        /// </summary>
        public string repairTypeDesc { get; set; }
        /// <summary>
        /// This holds only the requote status text. The amounts are kept in PartFee, ServiceFee and
        /// RequoteTotal, and RequoteTotal is not computed from the other two here.
        /// </summary>
        public string requoteStatusDesc { get; set; }

        /// <summary>
        /// 服务等级
        /// </summary>
        public string serviceLevel { get; set; }
        
        /// <summary>
        /// 上报单号
        /// </summary>
        public string serviceNotificationNumber { get; set; }

        /// <summary>
        /// 零件费
        /// </summary>
        public decimal PartFee { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal ServiceFee { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal RequoteTotal { get; set; }
    }
}
