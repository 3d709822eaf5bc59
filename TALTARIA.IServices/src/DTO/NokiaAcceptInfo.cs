/*
 * Holds one repair work order as a flat serializable record covering status, device identifiers,
 * customer and sender addresses, and call-centre and repair-centre handling. It also holds
 * replacement and swap device details, contact, pickup and voiding data, warehouse timestamps, and
 * code lists. Apart from the integer ID, every member is a string, including dates, prices and
 * counts, so any parsing or validation happens wherever the record is produced or consumed.
 * ErrorInfo sits beside the order fields so a failure message can travel in the same object.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// DataContract serialization emits each property under its own name, so uppercase underscore
    /// names such as ORDER_STATUS are what appears on the wire. Renaming a property therefore
    /// changes the contract for every client that exchanges this type. Serializable additionally
    /// allows runtime serialization of the object as a whole.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NokiaAcceptInfo
    {
        /// <summary>
        /// ID is the only integer member, so a record built without it reports 0, while every other
        /// member defaults to null. Date-like members such as PURCHASE_DATE or CC_CREATE_DATE are
        /// strings whose format is whatever the sender writes. Comparing them as text orders them
        /// correctly only if every sender uses one sortable format. The short lines above each
        /// property are plain line comments rather than summary tags, so they do not reach
        /// generated documentation.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        //工单状态
        [DataMember]
        public string ORDER_STATUS { get; set; }

        //代理商编码
        [DataMember]
        public string BRAND_CODE { get; set; }

        //产品品类
        [DataMember]
        public string PRODUCT_CATEGORY { get; set; }

        //机型
        [DataMember]
        public string MODEL { get; set; }

        //IMEI
        [DataMember]
        public string IMEI { get; set; }
        /// <summary>
        /// IMEI2 pairs with IMEI above, and the replacement and swap sections repeat the pattern as
        /// NEW_IMEI/NEW_IMEI2 and NEW_IMEI_C/NEW_IMEI2_C. Each is an independent string, and
        /// nothing here requires the second to be set when the first is.
        /// </summary>
        [DataMember]
        public string IMEI2 { get; set; }

        //SN
        [DataMember]
        public string SN { get; set; }

        //物流申请类型	
        [DataMember]
        public string LOGISTICS_APPLY_TYPE { get; set; }

        //维修申请类型	
        [DataMember]
        public string REPAIR_APPLY_TYPE { get; set; }

        //退换货类型	
        [DataMember]
        public string RETURN_TYPE { get; set; }

        //诺基亚受理工单号	
        [DataMember]
        public string ORDERNO { get; set; }

        //购买日期
        [DataMember]
        public string PURCHASE_DATE { get; set; }
                       
        //涉及客户订单的需填写客户订单号（如销售订货、借用等）	
        [DataMember]
        public string REFERENCE_ORDER_NO { get; set; }

        //客户主体名称	
        [DataMember]
        public string CLIENT_NAME { get; set; }

        //客户的客户类型	
        [DataMember]
        public string CLIENT_TYPE { get; set; }

        //手机号	
        [DataMember]
        public string MOBILE_PHONE { get; set; }

        //省份	
        [DataMember]
        public string PROVIENCE { get; set; }

        //城市	
        [DataMember]
        public string CITY { get; set; }

        //县区	
        [DataMember]
        public string AREA { get; set; }

        //详细地址	
        [DataMember]
        public string ADDRESS { get; set; }

        //寄件地省份	
        [DataMember]
        public string SENT_PROVIENCE { get; set; }

        //寄件地城市	
        [DataMember]
        public string SENT_CITY { get; set; }

        //寄件地区域	
        [DataMember]
        public string SENT_AREA { get; set; }

        //寄件地地址	
        [DataMember]
        public string SENT_ADDRESS { get; set; }

        //联系电话	
        [DataMember]
        public string TEL_PHONE { get; set; }

        //邮箱	
        [DataMember]
        public string EMAIL { get; set; }

        //发出事业部	
        [DataMember]
        public string SEND_DEPT { get; set; }

        //客户问题描述	
        [DataMember]
        public string CUSTOMER_PROBLEM_MEMO { get; set; }

        //维修中心前缀	
        [DataMember]
        public string CENTER_PREFIX { get; set; }

        //呼叫中心受理人	
        [DataMember]
        public string CC_ACCEPTER { get; set; }

        //呼叫中心创建人	
        [DataMember]
        public string CC_CREATOR { get; set; }

        //审核人	
        [DataMember]
        public string AUDITOR { get; set; }

        //呼叫中心创建时间	
        [DataMember]
        public string CC_CREATE_DATE { get; set; }

        //呼叫中心受理备注	
        [DataMember]
        public string CC_ACCEPT_REMARK { get; set; }

        //来货状态	
        [DataMember]
        public string RECEIVE_STATE_CODE { get; set; }

        //附件地址	
        [DataMember]
        public string ATTACHMENT { get; set; }

        //购买地点	
        [DataMember]
        public string PLACE_BUYING { get; set; }

        //购买价格	
        [DataMember]
        public string PRICE_BUYING { get; set; }

        //发票号	
        [DataMember]
        public string INVOICE_BUYING { get; set; }

        //ANUM	
        [DataMember]
        public string VID { get; set; }

        //新申请单（或调拨单/返还单）号	
        [DataMember]
        public string SPECWARR_REF_ID { get; set; }

        //受理人	
        [DataMember]
        public string ACCEPTER { get; set; }

        //受理备注	
        [DataMember]
        public string ACCEPT_REMARK { get; set; }

        //中心创建时间	
        [DataMember]
        public string CENTER_CREATE_DATE { get; set; }

        //来货外观	
        [DataMember]
        public string RECEIVE_APPEARANCE { get; set; }

        //工厂设置版本	
        [DataMember]
        public string FACTORY_SET_VERSION { get; set; }

        //客户限价	
        [DataMember]
        public string CLIENT_LIMIT_PRICE { get; set; }

        //维修类型	
        [DataMember]
        public string REPAIR_TYPE { get; set; }

        //维修工程师	
        [DataMember]
        public string REPAIR_ENGINEER { get; set; }

        //维修级别	
        [DataMember]
        public string REPAIR_LEVEL { get; set; }

        //维修状态	
        [DataMember]
        public string REPAIR_STATE_CODE { get; set; }

        //返回结果	
        [DataMember]
        public string RETURN_RESULT { get; set; }

        //维修后外观	
        [DataMember]
        public string REPAIR_APPEARANCE { get; set; }

        //软件版本	
        [DataMember]
        public string SOFTWARE_VERSION { get; set; }

        //维修次数	
        [DataMember]
        public string REPAIR_COUNT { get; set; }

        //维修中心工单号	
        [DataMember]
        public string SERVICE_CODE { get; set; }

        //产品代码	
        [DataMember]
        public string PRODUCT_CODE { get; set; }

        //更换产品名称	
        [DataMember]
        public string NEW_PROD_NAME { get; set; }

        //更换msn	
        [DataMember]
        public string NEW_MSN { get; set; }

        //更换IMEI	
        [DataMember]
        public string NEW_IMEI { get; set; }

        //更换IMEI2	
        [DataMember]
        public string NEW_IMEI2 { get; set; }

        //故障描述	
        [DataMember]
        public string BOARD_FAULT_DESC { get; set; }

        //维修周期	
        [DataMember]
        public string REPAIR_CYCLE { get; set; }

        //维修结果	
        [DataMember]
        public string REPAIR_RESULT { get; set; }

        //维修结果备注	
        [DataMember]
        public string REPAIR_RESULT_MEMO { get; set; }

        //维修时间	
        [DataMember]
        public string REPAIR_TIME { get; set; }

        //维修备注	
        [DataMember]
        public string REPAIR_REMARK { get; set; }

        //换机IMEI	
        [DataMember]
        public string NEW_IMEI_C { get; set; }

        //换机IMEI2	
        [DataMember]
        public string NEW_IMEI2_C { get; set; }

        //换机MSN	
        [DataMember]
        public string NEW_MSN_C { get; set; }

        //换机原因	
        [DataMember]
        public string SWAP_REASON { get; set; }

        //换机故障描述备注	
        [DataMember]
        public string BOARD_FAULT_DESC_C { get; set; }

        //联系日期	
        [DataMember]
        public string CONTACT_TIME { get; set; }

        //联系人	
        [DataMember]
        public string CONTACT_INFORMER { get; set; }

        //联系事项	
        [DataMember]
        public string CONTACT_MATTER { get; set; }

        //联系结果	
        [DataMember]
        public string CONTACT_RESULT { get; set; }

        //经手人	
        [DataMember]
        public string TRANSACTOR { get; set; }

        //取件备注	
        [DataMember]
        public string TAKE_MEMO { get; set; }

        //客户评价	
        [DataMember]
        public string USER_VALUATION { get; set; }

        //取件日期	
        [DataMember]
        public string TAKE_TIME { get; set; }

        //取件返回类型	
        [DataMember]
        public string TAKE_RETURN_TYPE { get; set; }

        //取件送修单号	
        [DataMember]
        public string TAKE_INVOICE_NO { get; set; }

        //作废时间	
        [DataMember]
        public string INVALID_DATE { get; set; }

        //作废人	
        [DataMember]
        public string INVALID_CREATOR { get; set; }

        //作废备注	
        [DataMember]
        public string INVALID_REMARK { get; set; }

        //产品名称	
        [DataMember]
        public string PRODUCT_NAME { get; set; }

        //运送人	
        [DataMember]
        public string SEND_PERSON { get; set; }

        //运送人电话
        [DataMember]
        public string SEND_TELPHONE { get; set; }
        //操作工程师	
        [DataMember]
        public string OPERATOR { get; set; }

        //流程周期	
        [DataMember]
        public string PROCESS_CYCLE { get; set; }

        //是否短信通知	
        [DataMember]
        public string IS_SMS_VERIFIED { get; set; }

        //用户送修的入库时间	
        [DataMember]
        public string TRANS_IN_TIME { get; set; }

        //文本存储到期返回仓库的入库时间
        [DataMember]
        public string TRANS_RE_IN_TIME { get; set; }

        //仓库返件给用户的出库时间
        [DataMember]
        public string TRANS_RE_OUT_TIME { get; set; }

        //售后保内API申请字段（进口标识）	
        [DataMember]
        public string IS_API_APPLY { get; set; }

        //API限返受服标识（出口标识）	
        [DataMember]
        public string IS_API_SERVICE_LIMITED { get; set; }

        //OBM处理单号	
        [DataMember]
        public string TY_PROCESSING_CODE { get; set; }

        //维修中心名称
        [DataMember]
        public string CENTER_NAME { get; set; }

        //送修类型	
        [DataMember]
        public string APPLY_TYPE { get; set; }

        //中心创建时间	
        [DataMember]
        public string REPAIR_CREATE_DATE { get; set; }

        //状态	
        [DataMember]
        public string TAKE_STATE { get; set; }

        //维修中心确认时间	
        [DataMember]
        public string CENTER_CONFIRM_DATE { get; set; }

        //poweron处理截至日期	
        [DataMember]
        public string TY_PROCESS_DATE { get; set; }

        //故障代码	
        [DataMember]
        public string FAULTCODELIST { get; set; }

        //零件代码	
        [DataMember]
        public string PARTLIST { get; set; }

        //维修代码	
        [DataMember]
        public string REPAIRCODE { get; set; }


        /// <summary>
        /// 获取失败提示
        /// </summary>
        [DataMember]
        public string ErrorInfo { get; set; }

    }
}
