namespace TALTARIA.Models.Nokia
{
    /// <summary>
    /// Flat record of a repair acceptance order exchanged with the maker's service system. Every
    /// value is kept as a string, dates and prices included, so callers must parse and validate
    /// them themselves. ErrorInfo holds the error text returned for that row.
    /// </summary>
    public class NokiaAccept
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 受理状态
        /// </summary>
        public string ORDER_STATUS { get; set; }

        /// <summary>
        /// 厂商名称
        /// </summary>
        public string BRAND_CODE { get; set; }

        /// <summary>
        /// 产品品类
        /// </summary>
        public string PRODUCT_CATEGORY { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string MODEL { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// IMEI2
        /// </summary>
        public string IMEI2 { get; set;}

        /// <summary>
        /// SN
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 换机申请类型
        /// </summary>
        public string LOGISTICS_APPLY_TYPE { get; set; }

        /// <summary>
        /// 返修申请类型
        /// </summary>
        public string REPAIR_APPLY_TYPE { get; set; }

        /// <summary>
        /// 返回方式
        /// </summary>
        public string RETURN_TYPE { get; set; }

        /// <summary>
        /// 受理单编码
        /// </summary>
        public string ORDERNO { get; set; }

        /// <summary>
        /// 购机时间
        /// </summary>
        public string PURCHASE_DATE { get; set; }

        /// <summary>
        /// 零售单号
        /// </summary>
        public string REFERENCE_ORDER_NO { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CLIENT_NAME { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public string CLIENT_TYPE { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string MOBILE_PHONE { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string PROVIENCE { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string CITY { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        public string AREA { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string ADDRESS { get; set; }

        /// <summary>
        /// 送修人省
        /// </summary>
        public string SENT_PROVIENCE { get; set; }

        /// <summary>
        /// 送修人市
        /// </summary>
        public string SENT_CITY { get; set; }

        /// <summary>
        /// 送修人区县
        /// </summary>
        public string SENT_AREA { get; set; }

        /// <summary>
        /// 送修人地址
        /// </summary>
        public string SENT_ADDRESS { get; set; }

        /// <summary>
        /// 电话号码
        /// </summary>
        public string TEL_PHONE { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        public string EMAIL { get; set; }

        /// <summary>
        /// 渠道终端编码
        /// </summary>
        public string SEND_DEPT { get; set; }

        /// <summary>
        /// 客户问题描述
        /// </summary>
        public string CUSTOMER_PROBLEM_MEMO { get; set; }

        /// <summary>
        /// 地区编码前缀
        /// </summary>
        public string CENTER_PREFIX { get; set; }

        /// <summary>
        /// 指定服务商
        /// </summary>
        public string CC_ACCEPTER { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CC_CREATOR { get; set; }

        /// <summary>
        /// 往月审核人
        /// </summary>
        public string AUDITOR { get; set; }

        /// <summary>
        /// 受理时间
        /// </summary>
        public string CC_CREATE_DATE { get; set; }

        /// <summary>
        /// 受理备注
        /// </summary>
        public string CC_ACCEPT_REMARK { get; set; }

        /// <summary>
        /// 客户返修机签收状态
        /// </summary>
        public string RECEIVE_STATE_CODE { get; set; }

        /// <summary>
        /// 附件
        /// </summary>
        public string ATTACHMENT { get; set; }

        /// <summary>
        /// 购机地
        /// </summary>
        public string PLACE_BUYING { get; set; }

        /// <summary>
        /// 购机价格
        /// </summary>
        public string PRICE_BUYING { get; set; }

        /// <summary>
        /// 发票
        /// </summary>
        public string INVOICE_BUYING { get; set; }

        /// <summary>
        /// Kept as a plain string like the other fields and passed through unchanged.
        /// </summary>
        public string VID { get; set; }

        /// <summary>
        /// 返修接收受理单编码
        /// </summary>
        public string SPECWARR_REF_ID { get; set; }

        /// <summary>
        /// 接收人
        /// </summary>
        public string ACCEPTER { get; set; }

        /// <summary>
        /// 接收备注
        /// </summary>
        public string ACCEPT_REMARK { get; set; }

        /// <summary>
        /// 中心接收时间
        /// </summary>
        public string CENTER_CREATE_DATE { get; set; }

        /// <summary>
        /// 外观检查
        /// </summary>
        public string RECEIVE_APPEARANCE { get; set; }

        /// <summary>
        /// 工厂软件版本号
        /// </summary>
        public string FACTORY_SET_VERSION { get; set; }

        /// <summary>
        /// 客户申请返修限价
        /// </summary>
        public string CLIENT_LIMIT_PRICE { get; set; }

        /// <summary>
        /// 维修类型
        /// </summary>
        public string REPAIR_TYPE { get; set; }

        /// <summary>
        /// 返修人
        /// </summary>
        public string REPAIR_ENGINEER { get; set; }

        /// <summary>
        /// 维修级别
        /// </summary>
        public string REPAIR_LEVEL { get; set; }

        /// <summary>
        /// 维修状态
        /// </summary>
        public string REPAIR_STATE_CODE { get; set; }

        /// <summary>
        /// 返修处理结果类型
        /// </summary>
        public string RETURN_RESULT { get; set; }

        /// <summary>
        /// 返修外观检查
        /// </summary>
        public string REPAIR_APPEARANCE { get; set; }

        /// <summary>
        /// 返修时软件版本
        /// </summary>
        public string SOFTWARE_VERSION { get; set; }

        /// <summary>
        /// 返修次数
        /// </summary>
        public string REPAIR_COUNT { get; set; }

        /// <summary>
        /// String field carried with the repair result fields and passed through as received.
        /// </summary>
        public string SERVICE_CODE { get; set; }

        /// <summary>
        /// SKU/产品料号
        /// </summary>
        public string PRODUCT_CODE { get; set; }

        /// <summary>
        /// 换机型号
        /// </summary>
        public string NEW_PROD_NAME { get; set; }

        /// <summary>
        /// 换机MSN
        /// </summary>
        public string NEW_MSN { get; set; }

        /// <summary>
        /// 换机IMEI
        /// </summary>
        public string NEW_IMEI { get; set; }

        /// <summary>
        /// 换机IMEI2
        /// </summary>
        public string NEW_IMEI2 { get; set; }

        /// <summary>
        /// 发现故障和事实描述
        /// </summary>
        public string BOARD_FAULT_DESC { get; set; }

        /// <summary>
        /// 维修周期
        /// </summary>
        public string REPAIR_CYCLE { get; set; }

        /// <summary>
        /// 返修结果类型
        /// </summary>
        public string REPAIR_RESULT { get; set; }

        /// <summary>
        /// 返修处理意见
        /// </summary>
        public string REPAIR_RESULT_MEMO { get; set; }

        /// <summary>
        /// 维修完成时间
        /// </summary>
        public string REPAIR_TIME { get; set; }

        /// <summary>
        /// 返修备注
        /// </summary>
        public string REPAIR_REMARK { get; set; }

        /// <summary>
        /// 高级换机IMEI
        /// </summary>
        public string NEW_IMEI_C { get; set; }

        /// <summary>
        /// 高级换机IMEI2
        /// </summary>
        public string NEW_IMEI2_C { get; set; }

        /// <summary>
        /// 高级换机MSN
        /// </summary>
        public string NEW_MSN_C { get; set; }

        /// <summary>
        /// 高级换机注意事项
        /// </summary>
        public string SWAP_REASON { get; set; }

        /// <summary>
        /// 安卓机型代码
        /// </summary>
        public string BOARD_FAULT_DESC_C { get; set; }

        /// <summary>
        /// 客服呼通时间
        /// </summary>
        public string CONTACT_TIME { get; set; }

        /// <summary>
        /// 客服联系人
        /// </summary>
        public string CONTACT_INFORMER { get; set; }

        /// <summary>
        /// 联系事宜
        /// </summary>
        public string CONTACT_MATTER { get; set; }

        /// <summary>
        /// 联系结果
        /// </summary>
        public string CONTACT_RESULT { get; set; }

        /// <summary>
        /// 回访人
        /// </summary>
        public string TRANSACTOR { get; set; }

        /// <summary>
        /// 回访备注
        /// </summary>
        public string TAKE_MEMO { get; set; }

        /// <summary>
        /// 回访满意度
        /// </summary>
        public string USER_VALUATION { get; set; }

        /// <summary>
        /// 回访时间
        /// </summary>
        public string TAKE_TIME { get; set; }

        /// <summary>
        /// 发票处理方式
        /// </summary>
        public string TAKE_RETURN_TYPE { get; set; }

        /// <summary>
        /// 发票号码
        /// </summary>
        public string TAKE_INVOICE_NO { get; set; }

        /// <summary>
        /// 报废日期
        /// </summary>
        public string INVALID_DATE { get; set; }

        /// <summary>
        /// 报废录入人
        /// </summary>
        public string INVALID_CREATOR { get;set; }

        /// <summary>
        /// 报废备注
        /// </summary>
        public string INVALID_REMARK { get;set; }

        //报修产品字段
        /// <summary>
        /// 机型
        /// </summary>
        public string PRODUCT_NAME { get;set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string SEND_PERSON { get;set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string SEND_TELPHONE { get;set; }

        /// <summary>
        /// 寄修录入操作员
        /// </summary>
        public string OPERATOR { get;set; }

        /// <summary>
        /// 处理周期
        /// </summary>
        public string PROCESS_CYCLE { get;set; }

        /// <summary>
        /// 是否已短信认证
        /// </summary>
        public string IS_SMS_VERIFIED { get;set; }

        /// <summary>
        /// 色块在仓时间
        /// </summary>
        public string TRANS_IN_TIME { get;set; }

        /// <summary>
        /// 色块返修入库时间
        /// </summary>
        public string TRANS_RE_IN_TIME { get;set; }

        /// <summary>
        /// 色块返修出库时间
        /// </summary>
        public string TRANS_RE_OUT_TIME { get;set; }

        /// <summary>
        /// 是否区域半调
        /// </summary>
        public string IS_API_APPLY { get;set; }

        /// <summary>
        /// 是否有限返修
        /// </summary>
        public string IS_API_SERVICE_LIMITED { get;set; }

        /// <summary>
        /// 调整人工费
        /// </summary>
        public string TY_PROCESSING_CODE { get;set; }

        /// <summary>
        /// 中心名称
        /// </summary>
        public string CENTER_NAME { get;set; }

        /// <summary>
        /// 申请类型
        /// </summary>
        public string APPLY_TYPE { get;set; }

        /// <summary>
        /// 返修创建时间
        /// </summary>
        public string REPAIR_CREATE_DATE { get;set; }

        /// <summary>
        /// 色块发回状态
        /// </summary>
        public string TAKE_STATE { get;set; }

        /// <summary>
        /// 中心确认时间
        /// </summary>
        public string CENTER_CONFIRM_DATE { get;set; }

        /// <summary>
        /// 人工费确认时间
        /// </summary>
        public string TY_PROCESS_DATE { get;set; }
        /// <summary>
        /// 报修故障集合
        /// </summary>
        public string FAULTCODELIST { get; set; }  
        /// <summary>
        /// 报修配件明细
        /// </summary>
        public string PARTLIST { get; set; }
        /// <summary>
        /// 最终维修代码
        /// </summary>
        public string REPAIRCODE { get; set; }
        /// <summary>
        /// 一行记录回传错误信息
        /// </summary>
        public string ErrorInfo { get; set; }

    }
}
