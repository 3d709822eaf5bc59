/*
 * Builds the XML text exchanged with an outside repair-order interface, and reads that interface's
 * reply. CreateNokiaNodeXML turns a service-center Node into a CENTERINFO document.
 * CreateAcceptXML2 and CreateAcceptXML both produce a REPAIRORDER document with the same HEADINFO
 * layout. The first copies values from a pre-filled record, and the second derives them from an
 * Accept and its material list through the private Get* helpers. getResult parses a reply for its
 * CODE and DESCRIPTION. The builders keep no state between calls and wrap any exception in a
 * FaultException.
 */
using TALTARIA.Models.BaseData;
using TALTARIA.Models.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using TALTARIA.Models.Stocks;

namespace TALTARIA.Models.Nokia
{
    /// <summary>
    /// The class declares no fields. Each public method builds or parses its own XmlDocument and
    /// returns, so the methods can be called in any order and one instance can serve any number of
    /// calls.
    /// </summary>
    public class NokiaXMLSupport
    {
        /// <summary>
        /// Writes a CENTERINFO root with eleven child elements, filled from the Node and from fixed
        /// constants, and returns the whole document as one string. A null Node, or any other
        /// failure while building, reaches the catch below, so the caller gets a FaultException and
        /// never a partly built string.
        /// </summary>
        public string CreateNokiaNodeXML(Node Node)
        {
            string SResult = "";
            try
            {
                // A fresh document is created on every call, so no element from an earlier call
                // can leak into this result.
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                //建立XML的声明部分
                System.Xml.XmlNode xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                // The declaration is appended before the root because XmlDocument accepts a
                // declaration only as its first node; swapping these two appends makes the later
                // one throw.
                xmlDoc.AppendChild(xmldecl);
                //建立XML的根部分
                System.Xml.XmlElement xmlRepairOrder;
                xmlRepairOrder = xmlDoc.CreateElement("CENTERINFO");
                xmlDoc.AppendChild(xmlRepairOrder);

                //建立XML的根下级节点,并且给根下级节点的InnerText赋值
                System.Xml.XmlElement xmlElement;
                //服务中心名称
                xmlElement = xmlDoc.CreateElement("CENTER_NAME");
                // The single xmlElement variable is reused for every child. Each CreateElement
                // returns a new element, the append attaches it under the root, and InnerText is
                // then set through the same reference, so appending before assigning the text is
                // harmless.
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.Names;
                //服务中心类型
                xmlElement = xmlDoc.CreateElement("CENTER_TYPE");
                xmlRepairOrder.AppendChild(xmlElement);
                // The center type is the fixed value "R" for every center; nothing on the Node
                // changes it.
                xmlElement.InnerText = "R";
                //外部系统服务中心业务标识
                xmlElement = xmlDoc.CreateElement("MAPPING_KEY");
                xmlRepairOrder.AppendChild(xmlElement);
                // Node.Code is sent as the mapping key. CreateAcceptXML writes the same Node.Code
                // into CENTER_PREFIX for an order's node.
                xmlElement.InnerText = Node.Code;
                //备注
                xmlElement = xmlDoc.CreateElement("REMARK");
                xmlRepairOrder.AppendChild(xmlElement);
                // Every export carries the same fixed remark text (it describes an import through
                // a system link); no Node data goes into it.
                xmlElement.InnerText = "K9系统对接更新导入";
                //是否可用
                xmlElement = xmlDoc.CreateElement("ACTIVE_FLAG");
                xmlRepairOrder.AppendChild(xmlElement);
                // The flag is the inverse of the Node's property: IsDisable true writes "0", and
                // false writes "1". An active center is therefore sent as "1".
                if (Node.IsDisable)
                {
                    xmlElement.InnerText = "0";
                }
                else
                {
                    xmlElement.InnerText = "1";
                }
                //地区
                xmlElement = xmlDoc.CreateElement("AREA");
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.Area;
                //省份
                xmlElement = xmlDoc.CreateElement("PROVINCE");
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.Province;
                //城市
                xmlElement = xmlDoc.CreateElement("CITY");
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.City;
                //地址
                xmlElement = xmlDoc.CreateElement("ADDRESS");
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.Address;
                //联系电话
                xmlElement = xmlDoc.CreateElement("CENTER_PHONE");
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.LinkTel;

                //负责人姓名
                xmlElement = xmlDoc.CreateElement("CENTER_USER");
                xmlRepairOrder.AppendChild(xmlElement);
                xmlElement.InnerText = Node.Leader;

                // OuterXml serialises the declaration and root into one unindented string. It is
                // reached only when every step above has succeeded.
                SResult = xmlDoc.OuterXml;
            }
            catch (Exception ex)
            {
                // Only the caught exception's message is kept, after a fixed Chinese prefix that
                // says creating the XML data failed; the original exception object is not
                // attached. FaultException comes from System.ServiceModel, so a WCF service can
                // pass the failure to its client as a fault.
                throw new FaultException("创建NokiaNodeXML文件数据失败，原因：" + ex.Message);
            }
            return SResult;
        }

        /// <summary>
        /// Maps an order's progress text to the ORDER_STATUS code by exact, case-sensitive
        /// matching. Seven progress values are recognised: awaiting acceptance, awaiting test,
        /// awaiting processing, awaiting pickup, completed, reviewed and revoked. Any other text,
        /// and a null Progress (which the switch sends to default), gives "无".
        /// </summary>
        private string GetORDER_STATUSByAcceptProgress(string Progress)
        {
            string SResult = "无";

            // The switch compares whole strings. A progress such as "待受理 " with a trailing space
            // does not match and falls to default, unlike the Contains tests CreateAcceptXML
            // applies to the same field later.
            switch (Progress) {
                case "待受理":
                    SResult = "OPEN";
                    break;
                case "待检测":
                    SResult = "TEST";
                    break;
                case "待处理":
                    SResult = "REPAIR";
                    break;
                case "待取机":
                    SResult = "TAKE";
                    break;
                case "已完成":
                    SResult = "CLOSE";
                    break;
                case "已复核":
                    // Reviewed (已复核) shares CLOSE with completed. TAKE_STATE in CreateAcceptXML
                    // checks only for 已完成, so a reviewed order is sent as CLOSE in ORDER_STATUS
                    // but as Uncompleted in TAKE_STATE.
                    SResult = "CLOSE";
                    break;
                case "已撤销":
                    SResult = "INVALID";
                    break;
                default:
                    SResult = "无";
                    break;
            }
            return SResult;
        }

        /// <summary>
        /// Chooses REPAIR_APPLY_TYPE from substrings of AcceptType. The exchange test (换机) runs
        /// first, so an AcceptType such as "检测换机" gives changeProduct and not TEST. A null or empty
        /// AcceptType, or one that contains none of the three words, keeps RepairSelf.
        /// </summary>
        private string GetREPAIR_APPLY_TYPE(Accept Accept) {
            string SResult = "RepairSelf";
            if (!string.IsNullOrEmpty(Accept.AcceptType))
            {
                if (Accept.AcceptType.Contains("换机"))
                {
                    SResult = "changeProduct";
                }
                else if (Accept.AcceptType.Contains("检测") || Accept.AcceptType.Contains("退机"))
                {
                    // "检测" (test) and "退机" (return) both lead to TEST, but only when "换机" was not
                    // found first.
                    SResult = "TEST";
                }
            }

            return SResult;
        }

        /// <summary>
        /// ProcessMode containing "换机" gives changeProduct. Otherwise, when ProcessMode is
        /// non-empty, the second test reads AcceptType for "检测", and a null AcceptType gives
        /// RepairSelf on that path. An empty ProcessMode always gives RepairSelf.
        /// </summary>
        private string GetREPAIR_TYPE(Accept Accept) {
            string SResult = "RepairSelf";
            if (!string.IsNullOrEmpty(Accept.ProcessMode) && Accept.ProcessMode.Contains("换机"))
            {
                SResult = "changeProduct";
            }
            else if (!string.IsNullOrEmpty(Accept.ProcessMode) && Accept.AcceptType != null && Accept.AcceptType.Contains("检测")) {
                SResult = "TEST";
            }
            return SResult;
        }

        /// <summary>
        /// CLIENT_TYPE is DR when CustomerType contains 经销商 (dealer), and EC for every other value.
        /// CustomerType is read without a null check, so callers must set it. A null value raises
        /// an exception that CreateAcceptXML turns into its FaultException.
        /// </summary>
        private string GetCLIENT_TYPE(Accept Accept) {
            string SResult = "EC";
            if (Accept.CustomerType.Contains("经销商"))
            {
                SResult = "DR";
            }
            return SResult;
        }

        /// <summary>
        /// Gives DWD unless a DetectState is present and its Type contains 非保修 (out of warranty),
        /// which gives CID. The outer if has no braces, so the inner if is its whole body. Type
        /// must be non-null whenever DetectState is set. CreateAcceptXML uses this result for both
        /// RECEIVE_STATE_CODE and REPAIR_STATE_CODE.
        /// </summary>
        private string GetRECEIVE_STATE_CODE(Accept Accept) {
            string SResult = "DWD";
            if(Accept.DetectState!=null)
            if (Accept.DetectState.Type.Contains("非保修"))
            {
                SResult = "CID";            
            }
            return SResult;
        }

        /// <summary>
        /// Same test as GetRECEIVE_STATE_CODE, but with VID as the fallback. With DetectState null
        /// this gives VID while the other gives DWD. With a Type of "非保修" both give CID.
        /// </summary>
        private string GetRETURN_RESULT(Accept Accept) {
            string SResult = "VID";
            if (Accept.DetectState != null)
                if (Accept.DetectState.Type.Contains("非保修"))
            {
                SResult = "CID";
            }
            return SResult;
        }

        /// <summary>
        /// Returns the repair code of the first process detail whose code contains "MS" or "BE". If
        /// no code matches, it returns the last detail's code. A null or empty ProcessDetails gives
        /// "", and every detail read must have a non-null RepairCode. CreateAcceptXML calls this
        /// twice, for SERVICE_CODE and for SWAP_REASON, and both calls see the same list, so they
        /// agree.
        /// </summary>
        private string GetSERVICE_CODE(Accept Accept) {
            string SResult = "";
            if (Accept.ProcessDetails != null && Accept.ProcessDetails.Count > 0) {
                foreach (var item in Accept.ProcessDetails)
                {
                    // SResult is overwritten on every pass, so the loop's result depends on order.
                    // Codes "A1", "MS2", "X" stop at "MS2"; codes "A1", "X" never break and end as
                    // "X".
                    SResult = item.RepairCode.Code;
                    if (SResult.Contains("MS") || SResult.Contains("BE"))
                    {
                        break;//优先取维修码的值
                    }
                }
            }
           
            return SResult;
        }

        /// <summary>
        /// APPLY_TYPE is SR only when CustomerType contains 寄修用户 (mail-in customer) and contains
        /// neither 终端用户 (end user) nor 经销商 (dealer); every other value gives IR. The first branch
        /// is tested first, so "经销商寄修用户" gives IR. A null CustomerType throws, as in
        /// GetCLIENT_TYPE.
        /// </summary>
        private string GetAPPLY_TYPE(Accept Accept) {
            string SResult = "IR";//普通
            if (Accept.CustomerType.Contains("终端用户") || Accept.CustomerType.Contains("经销商"))
            {
                SResult = "IR";
            }
            else if (Accept.CustomerType.Contains("寄修用户"))
            {
                SResult = "SR";
            }
            return SResult;
        }
        /// <summary>
        /// 读键值对
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="mem">值</param>
        /// <returns></returns>
        private string GetKeyValue(string Key,string Mem) {
            string SResult = "";
            // Mem is a list of key:value pairs joined by ';'. For example, GetKeyValue("QTY",
            // "PART_NO:P1;QTY:2") splits into "PART_NO:P1" and "QTY:2", matches the second pair
            // and returns "2". A key that is absent gives "", and a null Mem throws at this Split.
            string[] A = Mem.Split(';');
            foreach (var item in A)
            {
                // Each pair is split on every colon, and only the text between the first and
                // second colon is returned. A value that holds a colon is therefore cut short:
                // "T:10:30" gives "10". A pair with no colon whose whole text equals Key has no
                // B[1], and the index throws.
                string[] B = item.Split(':');
                // Keys compare exactly and case-sensitively, and the first matching pair wins, so
                // a repeated key returns its first value.
                if (B[0] == Key)
                {
                    SResult = B[1]; break;
                }
            }
            return SResult;
        }
        // 构造XML数据 Nokia
        public string CreateAcceptXML2(NokiaAccept _NokiaAccept)
        {
            // Builds the same REPAIRORDER document as CreateAcceptXML, but from a record whose
            // fields already hold the final strings. Values pass through unchanged: a blank field
            // stays blank, with none of the "无" placeholders CreateAcceptXML writes. The fault,
            // repair and part lists are read from '&'-separated strings of key:value pairs through
            // GetKeyValue.
            string SResult = "";
            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                //建立XML的声明部分
                System.Xml.XmlNode xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmldecl);
                //建立XML的根部分
                System.Xml.XmlElement xmlRepairOrder;
                xmlRepairOrder = xmlDoc.CreateElement("REPAIRORDER");
                xmlDoc.AppendChild(xmlRepairOrder);

                // HEADINFO holds the flat order fields. FAULTCODELIST, REPAIRCODELIST and PARTLIST
                // are appended later directly to the root, as siblings of HEADINFO and not inside
                // it.
                System.Xml.XmlElement xmlHeadInfo;
                xmlHeadInfo = xmlDoc.CreateElement("HEADINFO");
                xmlRepairOrder.AppendChild(xmlHeadInfo);

                //建立XML的根下级节点,并且给根下级节点的InnerText赋值
                System.Xml.XmlElement xmlElement;
                //维修工单状态
                xmlElement = xmlDoc.CreateElement("ORDER_STATUS");
                xmlHeadInfo.AppendChild(xmlElement);
                // ORDER_STATUS is taken as given, whereas CreateAcceptXML derives it from the
                // progress text. Both builders write the same HEADINFO element names in the same
                // order, so a field added to one should go at the same position in the other for
                // their output to stay alike.
                xmlElement.InnerText = _NokiaAccept.ORDER_STATUS;
                //品牌代码
                xmlElement = xmlDoc.CreateElement("BRAND_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // BRAND_CODE and PRODUCT_CATEGORY are constants here and in CreateAcceptXML; no
                // input changes them.
                xmlElement.InnerText = "NOKIA";
                //产品类型
                xmlElement = xmlDoc.CreateElement("PRODUCT_CATEGORY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "PH001";
                //机型编码
                xmlElement = xmlDoc.CreateElement("MODEL");
                xmlHeadInfo.AppendChild(xmlElement);
                // MODEL comes from the record here, while CreateAcceptXML writes a fixed "6" for
                // every order.
                xmlElement.InnerText = _NokiaAccept.MODEL;
                //IMEI
                xmlElement = xmlDoc.CreateElement("IMEI");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.IMEI;
                //IMEI2
                xmlElement = xmlDoc.CreateElement("IMEI2");
                xmlHeadInfo.AppendChild(xmlElement);
                // Fields with no source, such as IMEI2, are still written with empty text, so the
                // tag is present in every order. This builder and CreateAcceptXML leave the same
                // elements blank.
                xmlElement.InnerText = "";
                //序列号
                xmlElement = xmlDoc.CreateElement("SN");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SN;
                //物流申请方式
                xmlElement = xmlDoc.CreateElement("LOGISTICS_APPLY_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                // LOGISTICS_APPLY_TYPE is the constant "CR" in both builders.
                xmlElement.InnerText = "CR";
                ////维修申请类型
                xmlElement = xmlDoc.CreateElement("REPAIR_APPLY_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_APPLY_TYPE;
                //返回类型
                xmlElement = xmlDoc.CreateElement("RETURN_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                //APP_OUTER_PROCESS  CLIENT_SEND_OUT
                xmlElement.InnerText = _NokiaAccept.RETURN_TYPE;
                //内部编号
                xmlElement = xmlDoc.CreateElement("ORDERNO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.ORDERNO;
                //购买日期
                xmlElement = xmlDoc.CreateElement("PURCHASE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.PURCHASE_DATE;
                //参考工单号
                xmlElement = xmlDoc.CreateElement("REFERENCE_ORDER_NO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //客户名称
                xmlElement = xmlDoc.CreateElement("CLIENT_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CLIENT_NAME;
                //客户类型
                xmlElement = xmlDoc.CreateElement("CLIENT_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CLIENT_TYPE;
                //手机
                xmlElement = xmlDoc.CreateElement("MOBILE_PHONE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.MOBILE_PHONE;
                //省份
                xmlElement = xmlDoc.CreateElement("PROVIENCE");
                xmlHeadInfo.AppendChild(xmlElement);
                // The tag strings here, including PROVIENCE and SENT_PROVIENCE, become the output
                // element names exactly as written; changing any of them changes the document
                // sent.
                xmlElement.InnerText = "";
                //城市
                xmlElement = xmlDoc.CreateElement("CITY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //地区
                xmlElement = xmlDoc.CreateElement("AREA");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //客户地址
                xmlElement = xmlDoc.CreateElement("ADDRESS");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.ADDRESS;
                //寄件人省份
                xmlElement = xmlDoc.CreateElement("SENT_PROVIENCE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //寄件人城市
                xmlElement = xmlDoc.CreateElement("SENT_CITY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //寄件人地区
                xmlElement = xmlDoc.CreateElement("SENT_AREA");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //寄件人地址
                xmlElement = xmlDoc.CreateElement("SENT_ADDRESS");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SENT_ADDRESS;
                //电话
                xmlElement = xmlDoc.CreateElement("TEL_PHONE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //Email
                xmlElement = xmlDoc.CreateElement("EMAIL");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.EMAIL;
                //送修部门
                xmlElement = xmlDoc.CreateElement("SEND_DEPT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SEND_DEPT;
                //客户问题描述
                xmlElement = xmlDoc.CreateElement("CUSTOMER_PROBLEM_MEMO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CUSTOMER_PROBLEM_MEMO;
                //服务中心前缀
                xmlElement = xmlDoc.CreateElement("CENTER_PREFIX");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CENTER_PREFIX;
                //寄件人
                xmlElement = xmlDoc.CreateElement("CC_ACCEPTER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //接件人
                xmlElement = xmlDoc.CreateElement("CC_CREATOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //审核人
                xmlElement = xmlDoc.CreateElement("AUDITOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //接件时间
                xmlElement = xmlDoc.CreateElement("CC_CREATE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //网点备注
                xmlElement = xmlDoc.CreateElement("CC_ACCEPT_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //返修状态代码CID:非保修 DWD:待维修VID:确认有缺陷
                xmlElement = xmlDoc.CreateElement("RECEIVE_STATE_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // RECEIVE_STATE_CODE comes from the record. In CreateAcceptXML it comes from
                // GetRECEIVE_STATE_CODE, using the codes listed in the comment above.
                xmlElement.InnerText = _NokiaAccept.RECEIVE_STATE_CODE;
                //附件
                xmlElement = xmlDoc.CreateElement("ATTACHMENT");
                xmlHeadInfo.AppendChild(xmlElement);
                // ATTACHMENT is the constant "无" in both builders.
                xmlElement.InnerText = "无";
                //购机地点
                xmlElement = xmlDoc.CreateElement("PLACE_BUYING");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.PLACE_BUYING;
                //购买价格
                xmlElement = xmlDoc.CreateElement("PRICE_BUYING");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //销售发票
                xmlElement = xmlDoc.CreateElement("INVOICE_BUYING");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.INVOICE_BUYING;
                //工厂系统编码
                xmlElement = xmlDoc.CreateElement("VID");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.VID;
                //技术支持编码
                xmlElement = xmlDoc.CreateElement("SPECWARR_REF_ID");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //接件人
                xmlElement = xmlDoc.CreateElement("ACCEPTER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.ACCEPTER;
                //接件备注
                xmlElement = xmlDoc.CreateElement("ACCEPT_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.ACCEPT_REMARK;
                //受理时间
                xmlElement = xmlDoc.CreateElement("CENTER_CREATE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CENTER_CREATE_DATE;
                //接收外观/配件
                xmlElement = xmlDoc.CreateElement("RECEIVE_APPEARANCE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.RECEIVE_APPEARANCE;
                //出厂软件版本
                xmlElement = xmlDoc.CreateElement("FACTORY_SET_VERSION");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.FACTORY_SET_VERSION;
                //返修客户限价
                xmlElement = xmlDoc.CreateElement("CLIENT_LIMIT_PRICE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CLIENT_LIMIT_PRICE;
                //维修方式
                xmlElement = xmlDoc.CreateElement("REPAIR_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_TYPE;
                //维修人员
                xmlElement = xmlDoc.CreateElement("REPAIR_ENGINEER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_ENGINEER;
                //维修级别
                xmlElement = xmlDoc.CreateElement("REPAIR_LEVEL");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //返修维修状态代码
                xmlElement = xmlDoc.CreateElement("REPAIR_STATE_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_STATE_CODE;
                //返修结果
                xmlElement = xmlDoc.CreateElement("RETURN_RESULT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.RETURN_RESULT;
                //维修完成后外观/配件VID或CID
                xmlElement = xmlDoc.CreateElement("REPAIR_APPEARANCE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //软件版本
                xmlElement = xmlDoc.CreateElement("SOFTWARE_VERSION");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SOFTWARE_VERSION;
                //维修次数
                xmlElement = xmlDoc.CreateElement("REPAIR_COUNT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_COUNT;
                //服务方式
                xmlElement = xmlDoc.CreateElement("SERVICE_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SERVICE_CODE;
                //产品代号
                xmlElement = xmlDoc.CreateElement("PRODUCT_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.PRODUCT_CODE;
                //新产品名称
                xmlElement = xmlDoc.CreateElement("NEW_PROD_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.NEW_PROD_NAME;
                //新产品MSN号
                xmlElement = xmlDoc.CreateElement("NEW_MSN");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =_NokiaAccept.NEW_MSN;
                //新主板IMEI
                xmlElement = xmlDoc.CreateElement("NEW_IMEI");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.NEW_IMEI;
                //新主板IMEI2
                xmlElement = xmlDoc.CreateElement("NEW_IMEI2");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //原产品故障描述
                xmlElement = xmlDoc.CreateElement("BOARD_FAULT_DESC");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.BOARD_FAULT_DESC;
                //维修周期
                xmlElement = xmlDoc.CreateElement("REPAIR_CYCLE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_CYCLE;
                //维修结果
                xmlElement = xmlDoc.CreateElement("REPAIR_RESULT");
                xmlHeadInfo.AppendChild(xmlElement);
                // REPAIR_RESULT is always "OTHER", whatever the record holds; CreateAcceptXML
                // writes the same constant.
                xmlElement.InnerText = "OTHER";
                //维修结果说明
                xmlElement = xmlDoc.CreateElement("REPAIR_RESULT_MEMO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_RESULT_MEMO;
                //维修时间
                xmlElement = xmlDoc.CreateElement("REPAIR_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_TIME;
                //维修备注
                xmlElement = xmlDoc.CreateElement("REPAIR_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_REMARK;
                //机器IMEI
                xmlElement = xmlDoc.CreateElement("NEW_IMEI_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.NEW_IMEI_C;
                //机器IMEI
                xmlElement = xmlDoc.CreateElement("NEW_IMEI2_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //机SN
                xmlElement = xmlDoc.CreateElement("NEW_MSN_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.NEW_MSN_C;
                //不能维修原因
                xmlElement = xmlDoc.CreateElement("SWAP_REASON");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =_NokiaAccept.SWAP_REASON;
                //机器故障备注
                xmlElement = xmlDoc.CreateElement("BOARD_FAULT_DESC_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系时间
                xmlElement = xmlDoc.CreateElement("CONTACT_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系人
                xmlElement = xmlDoc.CreateElement("CONTACT_INFORMER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系事宜
                xmlElement = xmlDoc.CreateElement("CONTACT_MATTER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系结果
                xmlElement = xmlDoc.CreateElement("CONTACT_RESULT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //取机人
                xmlElement = xmlDoc.CreateElement("TRANSACTOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.TRANSACTOR;
                //取机备注
                xmlElement = xmlDoc.CreateElement("TAKE_MEMO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.TAKE_MEMO;
                //客户评价
                xmlElement = xmlDoc.CreateElement("USER_VALUATION");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.USER_VALUATION;
                //取机时间
                xmlElement = xmlDoc.CreateElement("TAKE_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.TAKE_TIME;
                //取机返回方式
                xmlElement = xmlDoc.CreateElement("TAKE_RETURN_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //取机发票代号
                xmlElement = xmlDoc.CreateElement("TAKE_INVOICE_NO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //作废时间
                xmlElement = xmlDoc.CreateElement("INVALID_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.INVALID_DATE;
                //作废人
                xmlElement = xmlDoc.CreateElement("INVALID_CREATOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.INVALID_CREATOR;
                //作废备注
                xmlElement = xmlDoc.CreateElement("INVALID_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //机型名称
                xmlElement = xmlDoc.CreateElement("PRODUCT_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.PRODUCT_NAME;
                //客户姓名
                xmlElement = xmlDoc.CreateElement("SEND_PERSON");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SEND_PERSON;
                //电话
                xmlElement = xmlDoc.CreateElement("SEND_TELPHONE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.SEND_TELPHONE;
                //操作者
                xmlElement = xmlDoc.CreateElement("OPERATOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.OPERATOR;
                //处理周期
                xmlElement = xmlDoc.CreateElement("PROCESS_CYCLE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.PROCESS_CYCLE;
                // The six elements from IS_SMS_VERIFIED through IS_API_SERVICE_LIMITED are always
                // empty, and both builders write them in this order.
                xmlElement = xmlDoc.CreateElement("IS_SMS_VERIFIED");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("TRANS_IN_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("TRANS_RE_IN_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("TRANS_RE_OUT_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("IS_API_APPLY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("IS_API_SERVICE_LIMITED");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                 //TY维修方式处理码
                xmlElement = xmlDoc.CreateElement("TY_PROCESSING_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =  _NokiaAccept.TY_PROCESSING_CODE;
                xmlElement = xmlDoc.CreateElement("CENTER_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CENTER_NAME;
                xmlElement = xmlDoc.CreateElement("APPLY_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.APPLY_TYPE;
                ////检测时间
                xmlElement = xmlDoc.CreateElement("REPAIR_CREATE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.REPAIR_CREATE_DATE;
                //取机状态
                xmlElement = xmlDoc.CreateElement("TAKE_STATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.TAKE_STATE;
                //受理时间
                xmlElement = xmlDoc.CreateElement("CENTER_CONFIRM_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.CENTER_CONFIRM_DATE;
                 //TY处理时间
                xmlElement = xmlDoc.CreateElement("TY_PROCESS_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = _NokiaAccept.TY_PROCESS_DATE;
                //故障码列表 Y
                System.Xml.XmlElement xmlFaultCodeList;
                // FAULTCODELIST is appended even when there are no fault codes, so the root always
                // holds it, possibly with no children.
                xmlFaultCodeList = xmlDoc.CreateElement("FAULTCODELIST");
                xmlRepairOrder.AppendChild(xmlFaultCodeList);
                //判断是否有故障码
                if (_NokiaAccept.FAULTCODELIST != null)
                {
                    // Each '&'-separated entry becomes one FAULTCODE. For example,
                    // "VI_ERROR_CODE:A;VI_ERROR_DESC:B&VI_ERROR_CODE:C" gives two FAULTCODE
                    // elements. An empty string still gives one entry, and so one FAULTCODE whose
                    // children are all empty.
                    string[] ArrayRepair = _NokiaAccept.FAULTCODELIST.Split('&');//多个故障码
                    foreach (string item in ArrayRepair)
                    {
                        System.Xml.XmlElement xmlHitchCode;
                        xmlHitchCode = xmlDoc.CreateElement("FAULTCODE");
                        xmlFaultCodeList.AppendChild(xmlHitchCode);
                        //编号
                        xmlElement = xmlDoc.CreateElement("SEQ");
                        xmlHitchCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                        //故障类型编号
                        xmlElement = xmlDoc.CreateElement("VI_ERROR_CODE");
                        xmlHitchCode.AppendChild(xmlElement);
                        // Each child is looked up by its own key inside the entry. A key the entry
                        // lacks, such as VI_ERROR_MEMO here, gives an empty element.
                        xmlElement.InnerText = GetKeyValue("VI_ERROR_CODE", item);
                        //故障类型描述
                        xmlElement = xmlDoc.CreateElement("VI_ERROR_DESC");
                        xmlHitchCode.AppendChild(xmlElement);
                        xmlElement.InnerText = GetKeyValue("VI_ERROR_DESC", item);
                        //故障现象备注
                        xmlElement = xmlDoc.CreateElement("VI_ERROR_MEMO");
                        xmlHitchCode.AppendChild(xmlElement);
                        xmlElement.InnerText = GetKeyValue("VI_ERROR_MEMO", item);
                    }
                    //故障代码列表
                    System.Xml.XmlElement xmlRepairCodeList;
                    // REPAIRCODELIST is created inside the null check. When FAULTCODELIST is null,
                    // the output has an empty FAULTCODELIST and no REPAIRCODELIST element at all.
                    // Otherwise exactly one REPAIRCODE is written, however many fault entries
                    // there are.
                    xmlRepairCodeList = xmlDoc.CreateElement("REPAIRCODELIST");
                    xmlRepairOrder.AppendChild(xmlRepairCodeList);
                    //故障代码
                    System.Xml.XmlElement xmlRepairCode;
                    xmlRepairCode = xmlDoc.CreateElement("REPAIRCODE");
                    xmlRepairCodeList.AppendChild(xmlRepairCode);
                    xmlElement = xmlDoc.CreateElement("SEQ");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = "";
                    xmlElement = xmlDoc.CreateElement("ERROR_CODE");
                    xmlRepairCode.AppendChild(xmlElement);
                    // The REPAIRCODE field is read as a single entry, with no '&' split. It must
                    // be non-null whenever FAULTCODELIST is set, because GetKeyValue splits it at
                    // once and a null value throws.
                    xmlElement.InnerText = GetKeyValue("ERROR_CODE", _NokiaAccept.REPAIRCODE);
                    xmlElement = xmlDoc.CreateElement("REPAIR_METHOD");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = GetKeyValue("REPAIR_METHOD", _NokiaAccept.REPAIRCODE);
                    xmlElement = xmlDoc.CreateElement("REPAIR_METHOD_CODE");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = GetKeyValue("REPAIR_METHOD_CODE", _NokiaAccept.REPAIRCODE);
                    xmlElement = xmlDoc.CreateElement("REPAIR_LOC");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = "";
                    xmlElement = xmlDoc.CreateElement("ERROR_REMARK");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = "";
                }

                //物料列表 Y
                System.Xml.XmlElement xmlPartList;
                // PARTLIST, like FAULTCODELIST, is always present and is empty when the record has
                // no parts.
                xmlPartList = xmlDoc.CreateElement("PARTLIST");
                xmlRepairOrder.AppendChild(xmlPartList);
                //判断是否有物料
                if (_NokiaAccept.PARTLIST != null)
                {
                    // The part string follows the fault-list format. For example,
                    // "PART_NO:P1;QTY:2&PART_NO:P2;QTY:1" gives two PARTNO elements, P1 with
                    // quantity "2" and P2 with "1".
                    string[] ArrayPartCode = _NokiaAccept.PARTLIST.Split('&');
                    foreach (string item in ArrayPartCode)
                    {
                        System.Xml.XmlElement xmlPartCode;
                        xmlPartCode = xmlDoc.CreateElement("PARTNO");
                        xmlPartList.AppendChild(xmlPartCode);
                        //编号
                        xmlElement = xmlDoc.CreateElement("SEQ");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                        //物料代号
                        xmlElement = xmlDoc.CreateElement("PART_NO");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = GetKeyValue("PART_NO", item);
                        //物料数量
                        xmlElement = xmlDoc.CreateElement("QTY");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = GetKeyValue("QTY", item);
                        //物料类型
                        xmlElement = xmlDoc.CreateElement("PRODUCT_TYPE");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = GetKeyValue("PRODUCT_TYPE", item);
                        //物料名称
                        xmlElement = xmlDoc.CreateElement("PART_NAME");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = GetKeyValue("PART_NAME", item);
                        //物料状态
                        xmlElement = xmlDoc.CreateElement("PART_STATUS");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                        //物料领用量
                        xmlElement = xmlDoc.CreateElement("RECEIVE_QTY");
                        xmlPartCode.AppendChild(xmlElement);
                        // RECEIVE_QTY is read from its own key, separate from QTY. An entry with
                        // only QTY gets an empty RECEIVE_QTY, whereas CreateAcceptXML writes
                        // TakeNum into both.
                        xmlElement.InnerText = GetKeyValue("RECEIVE_QTY", item);
                        //物料备注
                        xmlElement = xmlDoc.CreateElement("PART_REMARK");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                       
                    }

                }
                // The document is serialised only after all three lists are built; any exception
                // before this point leaves SResult unused and goes to the catch.
                SResult = xmlDoc.OuterXml;
            }
            catch (Exception ex)
            {
                throw new FaultException("创建NokiaNodeXML文件数据失败，原因：" + ex.Message);
            }
            return SResult;
        }
        // 构造XML数据 Nokia
        public string CreateAcceptXML(Accept Accept, IList<Material> MaterialList)
        {
            // Derives every REPAIRORDER field from an Accept and its material list, using the
            // private Get* helpers for the coded values. Accept, CurrentState, Node and Product
            // are read without null checks, so each must be set; MaterialList may be null. Several
            // free-text fields get a "无" or similar placeholder when they are empty, and dates
            // equal to DateTime's default value are written as empty text.
            string SResult = "";
            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                //建立XML的声明部分
                System.Xml.XmlNode xmldecl;
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmldecl);
                //建立XML的根部分
                System.Xml.XmlElement xmlRepairOrder;
                xmlRepairOrder = xmlDoc.CreateElement("REPAIRORDER");
                xmlDoc.AppendChild(xmlRepairOrder);

                System.Xml.XmlElement xmlHeadInfo;
                xmlHeadInfo = xmlDoc.CreateElement("HEADINFO");
                xmlRepairOrder.AppendChild(xmlHeadInfo);

                //建立XML的根下级节点,并且给根下级节点的InnerText赋值
                System.Xml.XmlElement xmlElement;
                //维修工单状态
                xmlElement = xmlDoc.CreateElement("ORDER_STATUS");
                xmlHeadInfo.AppendChild(xmlElement);
                // CurrentState must be non-null here. A null Progress maps to "无" in this element,
                // but the Contains tests for INVALID_DATE and TAKE_STATE further down read the
                // same Progress and throw on null.
                xmlElement.InnerText = GetORDER_STATUSByAcceptProgress(Accept.CurrentState.Progress);
                //品牌代码
                xmlElement = xmlDoc.CreateElement("BRAND_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "NOKIA";
                //产品类型
                xmlElement = xmlDoc.CreateElement("PRODUCT_CATEGORY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "PH001";
                //机型编码
                xmlElement = xmlDoc.CreateElement("MODEL");
                xmlHeadInfo.AppendChild(xmlElement);
                // MODEL is the fixed value "6" for every order; nothing on the Accept feeds it.
                xmlElement.InnerText = "6";
                //IMEI
                xmlElement = xmlDoc.CreateElement("IMEI");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.IMEI;
                //IMEI2
                xmlElement = xmlDoc.CreateElement("IMEI2");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //序列号
                xmlElement = xmlDoc.CreateElement("SN");
                xmlHeadInfo.AppendChild(xmlElement);
                // The MSN is assigned first and replaced when it is null or empty, so the element
                // never ends up blank.
                xmlElement.InnerText = Accept.MSN;
                if (string.IsNullOrEmpty(Accept.MSN))
                {
                    xmlElement.InnerText = "无";//由于写入不了空值，所以默认值为无，
                }
                //物流申请方式
                xmlElement = xmlDoc.CreateElement("LOGISTICS_APPLY_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "CR";
                ////维修申请类型
                xmlElement = xmlDoc.CreateElement("REPAIR_APPLY_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = GetREPAIR_APPLY_TYPE(Accept);
                //返回类型
                xmlElement = xmlDoc.CreateElement("RETURN_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                //APP_OUTER_PROCESS  CLIENT_SEND_OUT
                xmlElement.InnerText = "";
                if (Accept.DetectState != null)
                {
                    // RETURN_TYPE takes the DetectState's Code. This is the same DetectState whose
                    // Type decides RECEIVE_STATE_CODE and RETURN_RESULT further down; without a
                    // DetectState the element stays empty.
                    xmlElement.InnerText = Accept.DetectState.Code; 
                }
                //内部编号
                xmlElement = xmlDoc.CreateElement("ORDERNO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.SerialNo;
                //购买日期
                xmlElement = xmlDoc.CreateElement("PURCHASE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                // PURCHASE_DATE uses a fixed year-month-day pattern. DateTime's default value
                // formats as the year-one string tested here, which stands for an unset date and
                // is blanked. The same year-one test is repeated for every date below.
                xmlElement.InnerText = Accept.BuyDate.ToString("yyyy-MM-dd");
                if (Accept.BuyDate.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //参考工单号
                xmlElement = xmlDoc.CreateElement("REFERENCE_ORDER_NO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //客户名称
                xmlElement = xmlDoc.CreateElement("CLIENT_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.Customer;
                //客户类型
                xmlElement = xmlDoc.CreateElement("CLIENT_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                // GetCLIENT_TYPE needs a non-null CustomerType, as does GetAPPLY_TYPE near the end
                // of HEADINFO.
                xmlElement.InnerText = GetCLIENT_TYPE(Accept);
                //手机
                xmlElement = xmlDoc.CreateElement("MOBILE_PHONE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.CustomerMobile;
                //省份
                xmlElement = xmlDoc.CreateElement("PROVIENCE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //城市
                xmlElement = xmlDoc.CreateElement("CITY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //地区
                xmlElement = xmlDoc.CreateElement("AREA");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //客户地址
                xmlElement = xmlDoc.CreateElement("ADDRESS");
                xmlHeadInfo.AppendChild(xmlElement);
                // ADDRESS and SENT_ADDRESS are both filled from CustomerAddr, with the same
                // placeholder when it is empty, so the two elements always hold the same text.
                xmlElement.InnerText = Accept.CustomerAddr;
                if (string.IsNullOrEmpty(Accept.CustomerAddr))
                {
                    xmlElement.InnerText = "客户地址无";//由于写入不了空值，所以默认值为无，
                }
                //寄件人省份
                xmlElement = xmlDoc.CreateElement("SENT_PROVIENCE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //寄件人城市
                xmlElement = xmlDoc.CreateElement("SENT_CITY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //寄件人地区
                xmlElement = xmlDoc.CreateElement("SENT_AREA");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //寄件人地址
                xmlElement = xmlDoc.CreateElement("SENT_ADDRESS");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.CustomerAddr;
                if (string.IsNullOrEmpty(Accept.CustomerAddr))
                {
                    xmlElement.InnerText = "客户地址无";//由于写入不了空值，所以默认值为无，
                }
                //电话
                xmlElement = xmlDoc.CreateElement("TEL_PHONE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //Email
                xmlElement = xmlDoc.CreateElement("EMAIL");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.CustomerEmail;
                //送修部门
                xmlElement = xmlDoc.CreateElement("SEND_DEPT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                // SEND_DEPT holds the dealer node's name when one is attached; otherwise it stays
                // empty.
                if (Accept.NodeDealer != null)
                {
                    xmlElement.InnerText = Accept.NodeDealer.Names;
                }
                //客户问题描述
                xmlElement = xmlDoc.CreateElement("CUSTOMER_PROBLEM_MEMO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.FaultDescription;
                if (string.IsNullOrEmpty(Accept.FaultDescription))
                {
                    xmlElement.InnerText = "无";//由于写入不了空值，所以默认值为无，
                }
                //服务中心前缀
                xmlElement = xmlDoc.CreateElement("CENTER_PREFIX");
                xmlHeadInfo.AppendChild(xmlElement);
                // Node must be non-null. Its Code is the value CreateNokiaNodeXML writes as
                // MAPPING_KEY, and its Names fills CENTER_NAME further down.
                xmlElement.InnerText = Accept.Node.Code;
                //寄件人
                xmlElement = xmlDoc.CreateElement("CC_ACCEPTER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //接件人
                xmlElement = xmlDoc.CreateElement("CC_CREATOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //审核人
                xmlElement = xmlDoc.CreateElement("AUDITOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //接件时间
                xmlElement = xmlDoc.CreateElement("CC_CREATE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                ////网点备注
                xmlElement = xmlDoc.CreateElement("CC_ACCEPT_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //返修状态代码CID:非保修 DWD:待维修VID:确认有缺陷
                xmlElement = xmlDoc.CreateElement("RECEIVE_STATE_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // Same helper and same result as REPAIR_STATE_CODE below: CID for an
                // out-of-warranty DetectState, and DWD otherwise.
                xmlElement.InnerText = GetRECEIVE_STATE_CODE(Accept);
                //附件
                xmlElement = xmlDoc.CreateElement("ATTACHMENT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "无";
                //购机地点
                xmlElement = xmlDoc.CreateElement("PLACE_BUYING");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.BuyFrom;
                // A null BuyFrom is normalised to empty text; a non-empty value passes through
                // unchanged.
                if (string.IsNullOrEmpty(Accept.BuyFrom))
                {
                    xmlElement.InnerText = "";
                }
                //购买价格
                xmlElement = xmlDoc.CreateElement("PRICE_BUYING");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //销售发票
                xmlElement = xmlDoc.CreateElement("INVOICE_BUYING");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                if (!string.IsNullOrEmpty(Accept.InvoiceNo))
                {
                    xmlElement.InnerText = Accept.InvoiceNo;
                }
                //工厂系统编码
                xmlElement = xmlDoc.CreateElement("VID");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.FactorySystemNo;
                //技术支持编码
                xmlElement = xmlDoc.CreateElement("SPECWARR_REF_ID");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //接件人
                xmlElement = xmlDoc.CreateElement("ACCEPTER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.Accepter;
                //接件备注
                xmlElement = xmlDoc.CreateElement("ACCEPT_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText ="";
                if (!string.IsNullOrEmpty(Accept.Note))
                {
                    xmlElement.InnerText = Accept.Note;
                }
                //受理时间
                xmlElement = xmlDoc.CreateElement("CENTER_CREATE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                // AcceptTime is formatted with the thread culture's general date and time pattern,
                // so its text layout follows the server's culture, unlike PURCHASE_DATE's fixed
                // pattern. The year-one check still blanks an unset time.
                xmlElement.InnerText = Accept.AcceptTime.ToString();
                if (Accept.AcceptTime.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //接收外观描述
                xmlElement = xmlDoc.CreateElement("RECEIVE_APPEARANCE");
                xmlHeadInfo.AppendChild(xmlElement);
                // The placeholder is set first and replaced only by a non-empty FaceDescription.
                // This is the reverse order of the MSN pattern but gives the same kind of result:
                // never blank.
                xmlElement.InnerText = "无";
                if (!string.IsNullOrEmpty(Accept.FaceDescription))
                {
                    xmlElement.InnerText = Accept.FaceDescription;
                }
                //出厂软件版本
                xmlElement = xmlDoc.CreateElement("FACTORY_SET_VERSION");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                if (!string.IsNullOrEmpty(Accept.SoftwareVersion))
                {
                    xmlElement.InnerText = Accept.SoftwareVersion;
                }
                //返修客户限价
                xmlElement = xmlDoc.CreateElement("CLIENT_LIMIT_PRICE");
                xmlHeadInfo.AppendChild(xmlElement);
                // Only a price whose text is exactly "0" is blanked. Any other text, including a
                // non-zero amount, is written as produced by ToString.
                xmlElement.InnerText = Accept.PreQuotedPrice.ToString();
                if (xmlElement.InnerText == "0")
                {
                    xmlElement.InnerText = "";
                }
                //维修方式
                xmlElement = xmlDoc.CreateElement("REPAIR_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                // GetREPAIR_TYPE looks at ProcessMode first and then AcceptType, so this can
                // differ from REPAIR_APPLY_TYPE, which reads AcceptType alone.
                xmlElement.InnerText = GetREPAIR_TYPE(Accept);
                //维修人员
                xmlElement = xmlDoc.CreateElement("REPAIR_ENGINEER");
                xmlHeadInfo.AppendChild(xmlElement);
                // REPAIR_ENGINEER defaults to "无" and takes ProcessEngineer only when that field
                // is non-empty.
                xmlElement.InnerText = "无";
                if (!string.IsNullOrEmpty(Accept.ProcessEngineer))
                {
                    xmlElement.InnerText = Accept.ProcessEngineer;
                }
                //维修级别
                xmlElement = xmlDoc.CreateElement("REPAIR_LEVEL");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                ////返修维修状态代码
                xmlElement = xmlDoc.CreateElement("REPAIR_STATE_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // REPAIR_STATE_CODE reuses GetRECEIVE_STATE_CODE, so it always equals
                // RECEIVE_STATE_CODE in the same document.
                xmlElement.InnerText = GetRECEIVE_STATE_CODE(Accept);
                //返修结果
                xmlElement = xmlDoc.CreateElement("RETURN_RESULT");
                xmlHeadInfo.AppendChild(xmlElement);                
                // RETURN_RESULT is CID for an out-of-warranty DetectState, and VID otherwise,
                // including when there is no DetectState.
                xmlElement.InnerText = GetRETURN_RESULT(Accept);
                //维修完成后外观/配件VID或CID
                xmlElement = xmlDoc.CreateElement("REPAIR_APPEARANCE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText ="";
                //软件版本
                xmlElement = xmlDoc.CreateElement("SOFTWARE_VERSION");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText ="";
                if (!string.IsNullOrEmpty(Accept.NewSoftwareVersion))
                {
                    xmlElement.InnerText = Accept.NewSoftwareVersion;
                }
                //维修次数
                xmlElement = xmlDoc.CreateElement("REPAIR_COUNT");
                xmlHeadInfo.AppendChild(xmlElement);
                // ReturnTimes is written with its default ToString, with no placeholder; zero is
                // sent as "0".
                xmlElement.InnerText = Accept.ReturnTimes.ToString();
                //服务方式
                xmlElement = xmlDoc.CreateElement("SERVICE_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // SERVICE_CODE is the first MS or BE repair code, or else the last repair code, or
                // empty. SWAP_REASON below computes the same value again to pick its code.
                xmlElement.InnerText = GetSERVICE_CODE(Accept);
                //产品代号
                xmlElement = xmlDoc.CreateElement("PRODUCT_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // Product must be non-null; its Code and, later, its Names are read without a
                // check.
                xmlElement.InnerText = Accept.Product.Code;
                //新产品名称
                xmlElement = xmlDoc.CreateElement("NEW_PROD_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                // The mainboard fields (NEW_PROD_NAME, NEW_MSN, NEW_IMEI) are filled only when the
                // new product's Type contains 主板 (mainboard). A Type that also contains 主机 (main
                // unit) fills the *_C fields as well. NewProduct.Type must be non-null whenever
                // NewProduct is set.
                if (Accept.NewProduct != null && Accept.NewProduct.Type.Contains("主板"))
                {
                    xmlElement.InnerText = Accept.NewProduct.Names;
                }
                //新产品MSN号
                xmlElement = xmlDoc.CreateElement("NEW_MSN");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                if (Accept.NewProduct != null && Accept.NewProduct.Type.Contains("主板"))
                {
                    xmlElement.InnerText = Accept.NewMSN;
                    // A null NewMSN becomes empty text here, so the element holds either the MSN
                    // or nothing.
                    if (string.IsNullOrEmpty(Accept.NewMSN))
                    {
                        xmlElement.InnerText = "";
                    }
                }
                //新主板IMEI
                xmlElement = xmlDoc.CreateElement("NEW_IMEI");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText ="" ;
                if (Accept.NewProduct != null && Accept.NewProduct.Type.Contains("主板"))
                {
                    xmlElement.InnerText = Accept.NewIMEI;
                }

                //新主板IMEI2
                xmlElement = xmlDoc.CreateElement("NEW_IMEI2");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //原产品故障描述
                xmlElement = xmlDoc.CreateElement("BOARD_FAULT_DESC");
                xmlHeadInfo.AppendChild(xmlElement);
                // BOARD_FAULT_DESC carries DetectResult as it is, with no placeholder.
                xmlElement.InnerText = Accept.DetectResult;
                ////维修周期
                xmlElement = xmlDoc.CreateElement("REPAIR_CYCLE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "0";
                // The repair cycle is the whole number of days from AcceptTime to ProcessTime.
                // Math.Round with no mode rounds halves to even, so 2.5 days gives "2", 3.5 gives
                // "4" and 1.4 gives "1". An unset ProcessTime keeps "0", and a ProcessTime earlier
                // than AcceptTime gives a negative number.
                if (!Accept.ProcessTime.Equals(DateTime.MinValue) )
                {
                    TimeSpan DeadlineSpan = Accept.ProcessTime.Subtract(Accept.AcceptTime);
                    xmlElement.InnerText = (Math.Round(DeadlineSpan.TotalDays, 0)).ToString();
                }
                //维修结果
                xmlElement = xmlDoc.CreateElement("REPAIR_RESULT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "OTHER";
                //维修结果说明
                xmlElement = xmlDoc.CreateElement("REPAIR_RESULT_MEMO");
                xmlHeadInfo.AppendChild(xmlElement);
                // ProcessContent fills both REPAIR_RESULT_MEMO and REPAIR_REMARK, so the two
                // elements always match.
                xmlElement.InnerText =Accept.ProcessContent;
                //维修时间
                xmlElement = xmlDoc.CreateElement("REPAIR_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                // REPAIR_TIME is taken from TakeTime, the same source as TAKE_TIME below, so both
                // elements carry the same text.
                xmlElement.InnerText =Accept.TakeTime.ToString();
                if (Accept.TakeTime.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //维修备注
                xmlElement = xmlDoc.CreateElement("REPAIR_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =Accept.ProcessContent;
                //机器IMEI
                xmlElement = xmlDoc.CreateElement("NEW_IMEI_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                // NEW_IMEI_C uses the same NewIMEI as NEW_IMEI, but only when the new product's
                // Type contains 主机 (main unit).
                if (Accept.NewProduct != null && Accept.NewProduct.Type.Contains("主机"))
                {
                    xmlElement.InnerText = Accept.NewIMEI;
                }
                //机器IMEI
                xmlElement = xmlDoc.CreateElement("NEW_IMEI2_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //机SN
                xmlElement = xmlDoc.CreateElement("NEW_MSN_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                if (Accept.NewProduct != null && Accept.NewProduct.Type.Contains("主机"))
                {
                    xmlElement.InnerText = Accept.NewMSN;
                    if (string.IsNullOrEmpty(Accept.NewMSN))
                    {
                        xmlElement.InnerText = "";
                    }
                }
                //不能维修原因
                xmlElement = xmlDoc.CreateElement("SWAP_REASON");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //如果是报废的话
                string ServiceCode = GetSERVICE_CODE(Accept);
                //为BE统一更改为:"BE产品报废";  为MS更改为："MS制程作废"
                if (ServiceCode.Contains("BE"))
                {
                    xmlElement.InnerText = "60";
                }
                else if (ServiceCode.Contains("MS"))
                {
                    xmlElement.InnerText = "65";
                }
                //机器故障备注
                xmlElement = xmlDoc.CreateElement("BOARD_FAULT_DESC_C");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系时间
                xmlElement = xmlDoc.CreateElement("CONTACT_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系人
                xmlElement = xmlDoc.CreateElement("CONTACT_INFORMER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系事宜
                xmlElement = xmlDoc.CreateElement("CONTACT_MATTER");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //联系结果
                xmlElement = xmlDoc.CreateElement("CONTACT_RESULT");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //取机人
                xmlElement = xmlDoc.CreateElement("TRANSACTOR");
                xmlHeadInfo.AppendChild(xmlElement);
                // The pickup fields (TRANSACTOR, TAKE_MEMO, USER_VALUATION) are copied as they
                // are, with no placeholder.
                xmlElement.InnerText = Accept.Taker;
                //取机备注
                xmlElement = xmlDoc.CreateElement("TAKE_MEMO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =Accept.TakeNote;
                //客户评价
                xmlElement = xmlDoc.CreateElement("USER_VALUATION");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.CustomerAppraise;
                //取机时间
                xmlElement = xmlDoc.CreateElement("TAKE_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.TakeTime.ToString();
                if (Accept.TakeTime.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //取机返回方式
                xmlElement = xmlDoc.CreateElement("TAKE_RETURN_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //取机发票代号
                xmlElement = xmlDoc.CreateElement("TAKE_INVOICE_NO");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //作废时间
                xmlElement = xmlDoc.CreateElement("INVALID_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                // INVALID_DATE is filled only for a revoked order, using the culture-formatted
                // CancellationTime. INVALID_CREATOR below is written from CancellationUser in
                // every state.
                if (Accept.CurrentState.Progress.Contains("已撤销"))
                {
                    xmlElement.InnerText = Accept.CancellationTime.ToString();
                }
              
                //作废人
                xmlElement = xmlDoc.CreateElement("INVALID_CREATOR");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.CancellationUser;
                //作废备注
                xmlElement = xmlDoc.CreateElement("INVALID_REMARK");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //机型名称
                xmlElement = xmlDoc.CreateElement("PRODUCT_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =Accept.Product.Names;
                //客户姓名
                xmlElement = xmlDoc.CreateElement("SEND_PERSON");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =Accept.Sender;
                //电话
                xmlElement = xmlDoc.CreateElement("SEND_TELPHONE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText =Accept.CustomerTel;
                //操作者
                xmlElement = xmlDoc.CreateElement("OPERATOR");
                xmlHeadInfo.AppendChild(xmlElement);
                // OPERATOR is filled from CommunicationType.
                xmlElement.InnerText =Accept.CommunicationType;
                //处理周期
                xmlElement = xmlDoc.CreateElement("PROCESS_CYCLE");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "0";
                 // PROCESS_CYCLE repeats the REPAIR_CYCLE calculation on the same two times, so
                 // both elements always hold the same number.
                 if (!Accept.ProcessTime.Equals(DateTime.MinValue))
                { 
                TimeSpan DeadlineSpan = Accept.ProcessTime.Subtract(Accept.AcceptTime);
                xmlElement.InnerText = (Math.Round(DeadlineSpan.TotalDays, 0)).ToString();
                }
                xmlElement = xmlDoc.CreateElement("IS_SMS_VERIFIED");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("TRANS_IN_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("TRANS_RE_IN_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("TRANS_RE_OUT_TIME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("IS_API_APPLY");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                xmlElement = xmlDoc.CreateElement("IS_API_SERVICE_LIMITED");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = "";
                //TY维修方式处理码
                xmlElement = xmlDoc.CreateElement("TY_PROCESSING_CODE");
                xmlHeadInfo.AppendChild(xmlElement);
                // TY_PROCESSING_CODE sends ProcessMode raw. This is the same field GetREPAIR_TYPE
                // tests for 换机.
                xmlElement.InnerText =Accept.ProcessMode;
                xmlElement = xmlDoc.CreateElement("CENTER_NAME");
                xmlHeadInfo.AppendChild(xmlElement);
                xmlElement.InnerText = Accept.Node.Names;
                xmlElement = xmlDoc.CreateElement("APPLY_TYPE");
                xmlHeadInfo.AppendChild(xmlElement);
                // APPLY_TYPE comes from GetAPPLY_TYPE: SR for mail-in customers that are neither
                // end users nor dealers, and IR for everyone else.
                xmlElement.InnerText = GetAPPLY_TYPE(Accept);
                //检测时间
                xmlElement = xmlDoc.CreateElement("REPAIR_CREATE_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                // DetectTime fills REPAIR_CREATE_DATE, and is blanked when unset, as with the
                // other dates.
                xmlElement.InnerText = Accept.DetectTime.ToString();
                if (Accept.DetectTime.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //取机状态
                xmlElement = xmlDoc.CreateElement("TAKE_STATE");
                xmlHeadInfo.AppendChild(xmlElement);
                // TAKE_STATE is Complete only when the progress contains 已完成. Every other state,
                // including reviewed, gives Uncompleted.
                if (Accept.CurrentState.Progress.Contains("已完成"))
                {
                    xmlElement.InnerText = "Complete";
                }
                else {
                    xmlElement.InnerText = "Uncompleted";
                }
                //受理时间
                xmlElement = xmlDoc.CreateElement("CENTER_CONFIRM_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                // CENTER_CONFIRM_DATE uses the same AcceptTime and the same formatting as
                // CENTER_CREATE_DATE, so the two match.
                xmlElement.InnerText = Accept.AcceptTime.ToString();
                if (Accept.AcceptTime.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //TY处理时间
                xmlElement = xmlDoc.CreateElement("TY_PROCESS_DATE");
                xmlHeadInfo.AppendChild(xmlElement);
                // ProcessTime is the value both cycle calculations compare with DateTime.MinValue;
                // here an unset value becomes empty text.
                xmlElement.InnerText =Accept.ProcessTime.ToString();
                if (Accept.ProcessTime.ToString("yyyy-MM-dd") == "0001-01-01")
                {
                    xmlElement.InnerText = "";
                }
                //故障码列表 Y
                System.Xml.XmlElement xmlFaultCodeList;
                // FAULTCODELIST is always present. REPAIRCODELIST, like in CreateAcceptXML2,
                // appears only when FaultDetails is non-null.
                xmlFaultCodeList = xmlDoc.CreateElement("FAULTCODELIST");
                xmlRepairOrder.AppendChild(xmlFaultCodeList);
                //判断是否有故障码
                if (Accept.FaultDetails != null)
                {
                    // HitchCode collects four-character codes, while HitchCode1 and Str2 collect
                    // the other codes. All three end with the last matching detail's value,
                    // because each pass overwrites them.
                    string HitchCode = "";
                    string HitchCode1 = "";
                    string Str2 = "";
                    foreach (FaultDetail item in Accept.FaultDetails)
                    {
                        // Only codes exactly four characters long become FAULTCODE elements. For
                        // example, details "AB12" and "X9" give one FAULTCODE for AB12, an
                        // ERROR_CODE of "AB12", a REPAIR_METHOD_CODE of "X9", and a REPAIR_METHOD
                        // of X9's "FaultType-FaultNote". Every detail needs a non-null FaultCode
                        // and HitchCode.
                        if (item.FaultCode.HitchCode.Length == 4)
                        {
                            HitchCode = item.FaultCode.HitchCode;
                            System.Xml.XmlElement xmlHitchCode1;
                            xmlHitchCode1 = xmlDoc.CreateElement("FAULTCODE");
                            xmlFaultCodeList.AppendChild(xmlHitchCode1);
                            //编号
                            xmlElement = xmlDoc.CreateElement("SEQ");
                            xmlHitchCode1.AppendChild(xmlElement);
                            xmlElement.InnerText = "";
                            //故障类型编号
                            xmlElement = xmlDoc.CreateElement("VI_ERROR_CODE");
                            xmlHitchCode1.AppendChild(xmlElement);
                            xmlElement.InnerText = item.FaultCode.HitchCode;
                            //故障类型描述
                            xmlElement = xmlDoc.CreateElement("VI_ERROR_DESC");
                            xmlHitchCode1.AppendChild(xmlElement);
                            // VI_ERROR_DESC and VI_ERROR_MEMO both carry FaultNote, so they are
                            // always identical.
                            xmlElement.InnerText = item.FaultCode.FaultNote;
                            //故障现象备注
                            xmlElement = xmlDoc.CreateElement("VI_ERROR_MEMO");
                            xmlHitchCode1.AppendChild(xmlElement);
                            xmlElement.InnerText = item.FaultCode.FaultNote;
                        }
                        else
                        {
                            // Details whose codes are not four characters long are not written as
                            // FAULTCODE elements. Only the last such detail survives, and it feeds
                            // REPAIR_METHOD_CODE and REPAIR_METHOD.
                            HitchCode1 = item.FaultCode.HitchCode;
                            Str2 = item.FaultCode.FaultType + "-" + item.FaultCode.FaultNote;
                        }
                    }
                    //故障代码列表
                    System.Xml.XmlElement xmlRepairCodeList;
                    // Exactly one REPAIRCODE is written however many details there are, built from
                    // the last values collected in the loop.
                    xmlRepairCodeList = xmlDoc.CreateElement("REPAIRCODELIST");
                    xmlRepairOrder.AppendChild(xmlRepairCodeList);
                    //故障代码
                    System.Xml.XmlElement xmlRepairCode;
                    xmlRepairCode = xmlDoc.CreateElement("REPAIRCODE");
                    xmlRepairCodeList.AppendChild(xmlRepairCode);
                    xmlElement = xmlDoc.CreateElement("SEQ");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = "";
                    xmlElement = xmlDoc.CreateElement("ERROR_CODE");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = HitchCode;
                    // With no four-character code in FaultDetails, including an empty list,
                    // ERROR_CODE falls back to the fixed code here.
                    if (string.IsNullOrEmpty(HitchCode))
                    {
                        xmlElement.InnerText = "5421";
                    }
                    xmlElement = xmlDoc.CreateElement("REPAIR_METHOD");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = Str2;
                    if (string.IsNullOrEmpty(Str2))
                    {
                        // REPAIR_METHOD and REPAIR_METHOD_CODE have their own fixed fallbacks,
                        // used when no detail had a code of another length.
                        xmlElement.InnerText = "547-充电-充电线不良";
                    }
                    xmlElement = xmlDoc.CreateElement("REPAIR_METHOD_CODE");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = HitchCode1;
                    if (string.IsNullOrEmpty(HitchCode1))
                    {
                        xmlElement.InnerText = "547";
                    }
                    xmlElement = xmlDoc.CreateElement("REPAIR_LOC");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = "";
                    xmlElement = xmlDoc.CreateElement("ERROR_REMARK");
                    xmlRepairCode.AppendChild(xmlElement);
                    xmlElement.InnerText = "";

                }

                //物料列表 Y
                System.Xml.XmlElement xmlPartList;
                xmlPartList = xmlDoc.CreateElement("PARTLIST");
                xmlRepairOrder.AppendChild(xmlPartList);
                //判断是否有物料
                if (MaterialList != null)
                {
                    foreach (var item in MaterialList)
                    {
                        // Only items whose ReturnProperty is exactly 退废料 (returned scrap) and
                        // whose TakeNum is non-zero are written. For example, an item with that
                        // property and TakeNum 2 gives QTY "2"; the same item with TakeNum 0 is
                        // skipped.
                        if (item.ReturnProperty != "退废料" || item.TakeNum == 0)
                        {
                            continue;
                        }

                        System.Xml.XmlElement xmlPartCode;
                        xmlPartCode = xmlDoc.CreateElement("PARTNO");
                        xmlPartList.AppendChild(xmlPartCode);
                        //编号
                        xmlElement = xmlDoc.CreateElement("SEQ");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                        //物料代号
                        xmlElement = xmlDoc.CreateElement("PART_NO");
                        xmlPartCode.AppendChild(xmlElement);
                        // Each written item must have a Product; its Code, Type and Names fill the
                        // part fields.
                        xmlElement.InnerText = item.Product.Code;
                        //物料数量
                        xmlElement = xmlDoc.CreateElement("QTY");
                        xmlPartCode.AppendChild(xmlElement);
                        // TakeNum fills both QTY and RECEIVE_QTY, so the two are always equal
                        // here.
                        xmlElement.InnerText = item.TakeNum.ToString();
                        //物料类型
                        xmlElement = xmlDoc.CreateElement("PRODUCT_TYPE");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText =item.Product.Type;
                        //物料名称
                        xmlElement = xmlDoc.CreateElement("PART_NAME");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = item.Product.Names;
                        //物料状态
                        xmlElement = xmlDoc.CreateElement("PART_STATUS");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                        //物料领用量
                        xmlElement = xmlDoc.CreateElement("RECEIVE_QTY");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText =item.TakeNum.ToString();
                        //物料备注
                        xmlElement = xmlDoc.CreateElement("PART_REMARK");
                        xmlPartCode.AppendChild(xmlElement);
                        xmlElement.InnerText = "";
                    }
                }

                // The result is produced only after every field and list above has been built; a
                // failure anywhere is reported through the catch instead.
                SResult = xmlDoc.OuterXml;
            }
            catch (Exception ex)
            {
                throw new FaultException("创建NokiaNodeXML文件数据失败，原因：" + ex.Message);
            }
            return SResult;
        }

        /// <summary>
        /// Parses a reply string and copies its first CODE element and its optional first
        /// DESCRIPTION element into a new response object. Malformed XML or a missing CODE ends in
        /// a FaultException; a missing DESCRIPTION leaves that property unset.
        /// </summary>
        public NokiaRESPONSE getResult(string SResult)
        {
            NokiaRESPONSE _NokiaUploadResult = new NokiaRESPONSE();
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(SResult);
                // GetElementsByTagName searches the whole tree, so CODE may be at any depth, and
                // only the first match is used. When no CODE exists the indexer gives null, and
                // reading InnerText then throws into the catch.
                System.Xml.XmlNode node = doc.GetElementsByTagName("CODE")[0];
                _NokiaUploadResult.CODE = node.InnerText;
                System.Xml.XmlNode node1 = doc.GetElementsByTagName("DESCRIPTION")[0];
                // DESCRIPTION is optional; its null check means a reply carrying only CODE still
                // returns a result.
                if (node1 != null)
                {
                    _NokiaUploadResult.DESCRIPTION = node1.InnerText;
                }
            }
            catch (Exception ex)
            {
                // As in the builders, only the message text is kept, after a prefix naming
                // getResult, so a WCF caller receives a fault rather than the parse exception.
                throw new FaultException("getResult函数失败，原因：" + ex.Message);
            }
            return _NokiaUploadResult;
        }
    }
}
