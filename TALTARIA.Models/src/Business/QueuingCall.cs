using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using System;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// A queue ticket at one branch; the call flow runs through the inherited StateContext.
    /// </summary>
    public class QueuingCall : StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        /// <summary>
        /// Free text, not a link to a brand record.
        /// </summary>
        public string BrandRankNames { get; set; }
        /// <summary>
        /// 排队码
        /// </summary>
        public string QueuingNo { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Customer { get; set; }
        /// <summary>
        /// 客户手机
        /// </summary>
        public string CustomerMobile { get; set; }
        /// <summary>
        /// 叫号状态
        /// </summary>
        public string CallState { get; set; }
        /// <summary>
        /// 受理数量
        /// </summary>
        public string AcceptNum { get; set; }
        /// <summary>
        /// 取号时间
        /// </summary>
        public DateTime TakeNoTime { get; set; }
        /// <summary>
        /// 叫号时间
        /// </summary>
        public DateTime CallNoTime { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string ServiceType { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public decimal OrderNo { get; set; }
        /// <summary>
        /// 受理人
        /// </summary>
        public string AcceptUser { get; set; }
        /// <summary>
        /// 微信Opend
        /// </summary>
        public string OpendID { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 家庭
        /// </summary>
        public string Family { get; set; }
        /// <summary>
        /// 隐私保护个人信息处理CASE ID
        /// </summary>
        public string PIPLCaseID { get; set; }
        /// <summary>
        /// 隐私保护个人信息处理成功与否
        /// </summary>
        public bool PIPLResult { get; set; }

    }
}
