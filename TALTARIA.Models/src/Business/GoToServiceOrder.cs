using TALTARIA.Models.BaseData;
using TALTARIA.Models.SystemManage;
using System;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// On-site service order; its Progress and PayStates values are the codes listed on them.
    /// </summary>
    public class GoToServiceOrder
    {
        
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 工单编号
        /// </summary>
        public long WorkcardId { get; set; }

        /// <summary>
        /// 录入网点
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime FillTime { get; set; }

        /// <summary>
        /// Email/Phone/SMS/System/OC/PUD_DAILY/PUD_VIP/DIRECT_PROVIDE/PARTNER/CSClub
        /// </summary>
        public string OrderChannel { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// GSX受理单号码/RGS单号
        /// </summary>
        public string ServiceNo { get; set; }

        /// <summary>
        /// 品牌，苹果Apple，步步高Vivo
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 系列，iPhone6，X7
        /// </summary>
        public string Family { get; set; }

        /// <summary>
        /// 故障分类
        /// </summary>
        public string FaultType { get; set; }

        /// <summary>
        /// 具体故障
        /// </summary>
        public string FaultSubType { get; set; }

        /// <summary>
        /// 故障分类对应上门费用
        /// </summary>
        public decimal GFPrice { get; set; }

        /// <summary>
        /// 寄修客户 姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 寄修客户 手机号
        /// </summary>
        public string CustomerMobileNo { get; set; }

        /// <summary>
        /// 寄修客户 省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 寄修客户 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 寄修客户 区
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// 寄修客户 具体地址
        /// </summary>
        public string CustomerAddress { get; set; }

        /// <summary>
        /// 客户要求 上门时间
        /// </summary>
        public DateTime GoToTime { get; set; }

        /// <summary>
        /// 是否客户要求提前致电
        /// </summary>
        public bool IsCallCustomer { get; set; }

        /// <summary>
        /// 上门费用
        /// </summary>
        public decimal GoToPrice { get; set; }

        /// <summary>
        /// 下单价格
        /// </summary>
        public decimal DownPrice { get; set; }

        /// <summary>
        /// /客户备注
        /// </summary>
        public string CustomerRemark { get; set; }

        /// <summary>
        /// 状态 cc_iphone_go_to_progress表创建,枚举定义，】
        /// 订单已派单： ORDER_SEND
        /// 已预约上门： PRE_ORDER
        /// 现场检测结束: ON_SITE_COMPLETE
        /// /维修结束: END
        /// 已退单: BACK_ORDER
        /// 远程处理中：REMOTE_PROCESSING
        /// 取消: CANCEL
        /// 关闭：CLOSE
        /// 未维修： Unmaintenance
        /// </summary>
        public string Progress { get; set; }

        /// <summary>
        /// 服务网点分配工程师
        /// </summary>
        public Employee Employee { get; set; }

        /// <summary>
        /// 机器IMEI/加密后的串码
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// 加解密后的机器 串码sn（可能与IMEI相同）
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 机器Color(型号+颜色)：原来使用汉字，现在换微服务配置表CODE（N61AP_GOLD，N94AP_WHITE）
        /// </summary>
        public string ConfigCode { get; set; }

        /// <summary>
        /// 故障描述/检测结果
        /// </summary>
        public string FaultDescription { get; set; }

        /// <summary>
        /// 维修方式
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 维修前拍照
        /// </summary>
        public string BeforePhoto { get; set; }

        /// <summary>
        /// 维修后拍照
        /// </summary>
        public string LaterPhoto { get; set; }

        /// <summary>
        /// 开始服务时间
        /// </summary>
        public DateTime StartServiceTime { get; set; }

        /// <summary>
        /// 结束服务时间
        /// </summary>
        public DateTime EndServiceTime { get; set; }

        /// <summary>
        /// 维修结果描述
        /// </summary>
        public string ServiceResult { get; set; }

        /// <summary>
        /// 现场服务备注
        /// </summary>
        public string ServiceRemark { get; set; }

        /// <summary>
        /// 寄件人地址（省@市@区@具体地址）
        /// </summary>
        public string FromProvince { get; set; }

        /// <summary>
        /// FromCity, FromArea and FromAddress go with FromProvince to make the sender address, in
        /// the order province@city@area@address.
        /// </summary>
        public string FromCity { get; set; }

        /// <summary>
        /// Area part of the sender address.
        /// </summary>
        public string FromArea { get; set; }

        /// <summary>
        /// Street part of the sender address.
        /// </summary>
        public string FromAddress { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收件人手机号
        /// </summary>
        public string ReceiverMobileNo { get; set; }

        /// <summary>
        /// /退单附加费金额
        /// </summary>
        public decimal AddPrice { get; set; }

        /// <summary>
        /// /枚举：待支付,已支付,待退费,已退费
        /// DAI_ZHI_FU,YI_ZHI_FU//订单支付状态
        /// DAI_TUI_FEI,YI_TUI_FEI //订单退费状态 
        /// </summary>
        public string PayStates { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 退单原因
        /// </summary>
        public string CancelRemark { get; set; }

        /// <summary>
        /// 单据创建时间
        /// </summary>
        public DateTime GmtCreate { get; set; }

        /// <summary>
        /// 服务下单人姓名（微信openid）
        /// </summary>
        public string CustomerOpenid { get; set; }

        /// <summary>
        /// 是否直接：邮寄到门店
        /// </summary>
        public bool IsToHome { get; set; }

        /// <summary>
        /// 客户评价等级
        /// </summary>
        public int EvaluateGrade { get; set; }

        /// <summary>
        /// 客户评价详情
        /// </summary>
        public string EvaluateRemark { get; set; }

        /// <summary>
        /// The order dates are value types and read as DateTime.MinValue when not given.
        /// </summary>
        public string ProductTitle { get; set; }

        /// <summary>
        /// 当前中软服务单已经推送次数
        /// </summary>
        public int SendCount { get; set; }

        /// <summary>
        /// 记录最原始上门时间
        /// </summary>
        public DateTime FirstGoToTime { get; set; }

        /// <summary>
        /// /记录中软原始派单信息
        /// </summary>
        public string SendNote { get; set; }

        /// <summary>
        /// /最原始上门时间
        /// </summary>
        public DateTime GoToEngineerTime { get; set; }

        /// <summary>
        /// 状态远程中软订单处理状态
        /// </summary>
        public string TaskStatus { get; set; }

        /// <summary>
        /// 微信支付订单号
        /// </summary>
        public string WXOrderNo { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        public string ToLogisticsCompany { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string ToLogisticsNo { get; set; }

        /// <summary>
        /// 实收款
        /// </summary>
        public decimal PayPrice { get; set; }

        /// <summary>
        /// 终端渠道折扣价
        /// </summary>
        public decimal ZKPrice { get; set; }

        /// <summary>
        /// 反推均价
        /// </summary>
        public decimal DevicePrice { get; set; }

        /// <summary>
        /// 微软导单来源类型
        /// </summary>
        public string ServiceType { get; set; }
        
    }
}
