/*
 * Builds request messages for an ESB as XML strings and reads its replies back into an ESBResult.
 * Each Create method makes a fresh XmlDocument with this shape: an XML declaration, a ContractRoot
 * element, a TcpCont header, and a SvcCont body. The header is filled with fixed literals plus the
 * caller's TransactionID, and the body holds item elements built from the record properties,
 * sometimes with nested subItem elements. The List variants loop over a collection, while the
 * single-record variants write exactly one item, and every builder returns doc.OuterXml. getResult
 * goes the other way: it loads a reply string and copies a few header values and description text
 * into an ESBResult. Any exception in either direction is rethrown as a FaultException that keeps
 * only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// Holds no fields, so one instance can be shared and its methods called in any order; each
    /// method builds or reads its own XmlDocument. Across all Create methods the TcpCont header
    /// differs only in ServiceCode and ServiceContractVer, plus the TransactionID the caller
    /// passes. The other header values are literals repeated in each method, so changing one of
    /// them means editing every method that writes it.
    /// </summary>
    public class ESBXMLSupport
    {
        /// <summary>
        /// 生成保内返回维修主单XML文件数据
        /// </summary>
        public string CreateAcceptStartListXML(IList<ESBAcceptStart> ESBAcceptStartList, string TransactionID)
        {
            // Starts empty but is overwritten by doc.OuterXml when the tree is complete; every
            // failure path throws from the catch instead of returning, so a caller never gets this
            // empty string back.
            string _rtn = "";
            try
            {
                // A new XmlDocument per call means no message shares nodes with another. Every
                // element below must be created through this doc, because XmlDocument refuses to
                // append a node that was created by a different document.
                XmlDocument doc = new XmlDocument();
                // Passing null for standalone leaves that attribute out, so the output starts with
                // a declaration that carries only version 1.0 and encoding utf-8.
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                // The declaration is appended before the root element because XmlDocument accepts
                // a declaration only as its first child. Swapping this call with the root's
                // AppendChild would throw, and the catch would report it as a FaultException.
                doc.AppendChild(node);//节点创建

                // ContractRoot is the single document element. An XmlDocument allows only one, so
                // TcpCont and SvcCont are both nested under it rather than appended to doc.
                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                // TcpCont carries the header. Its children appear in the output in exactly the
                // order of the AppendChild calls that follow, so a new header field has to be
                // placed at the right point in that sequence.
                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                // The string passed to CreateElement is what appears in the XML; the C# variable
                // name has no effect on the output. Renaming a variable leaves the message
                // unchanged, but editing a literal changes the element name the receiver sees.
                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                // InnerText is set after the element is attached. The order does not matter,
                // because the same element object is changed whether or not it is already in the
                // tree.
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // SVC10010 and the contract version below are the two header values that set this
                // request apart from those built by the other Create methods in this class.
                ServiceCode.InnerText = "SVC10010";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                // The version text begins with the ServiceCode text set just above, a pattern
                // every Create method in this class follows.
                ServiceContractVer.InnerText = "SVC1001020130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                // Every request here writes the literal 0. getResult later reads the ActionCode
                // from the reply, which is a separate document, so this value never flows into an
                // ESBResult.
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                // The caller's TransactionID is copied with no check, so an empty string produces
                // an empty TransactionID element. getResult reads a TransactionID back out of the
                // reply.
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                // The SrcOrgID and SrcSysID pair here and the DstOrgID and DstSysID pair below are
                // fixed literals, identical in every method of this class.
                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                // A fixed literal that is not computed from the message content, so it stays the
                // same whatever the payload holds.
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                // ReqTime is a fixed literal in every method rather than a reading of the clock,
                // so two requests built at different moments carry the same ReqTime text.
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                // The request header carries an RspDesc literal as well. When getResult reads a
                // reply, it takes the first RspDesc it finds anywhere in that document.
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                // SvcCont follows TcpCont under the root because it is appended second; all record
                // data goes inside it.
                root.AppendChild(SvcCont);

                // Writes one item per record, in the list's enumeration order, so a list of three
                // records gives three item elements. An empty list leaves SvcCont with no
                // children. A null list throws NullReferenceException at the foreach, which the
                // catch turns into a FaultException.
                foreach (ESBAcceptStart esbAcceptStart in ESBAcceptStartList)
                {
                    // Each record gets a fresh item element. Appending it to SvcCont before
                    // filling it in works because children can still be added to an element
                    // already in the tree.
                    XmlElement item = doc.CreateElement("item");
                    SvcCont.AppendChild(item);

                    XmlElement orderId = doc.CreateElement("orderId");
                    item.AppendChild(orderId);
                    // Property values are copied as they are, with no trimming or validation.
                    // Markup characters are escaped on output, so an orderId of A<B serialises as
                    // A&lt;B and a parser gets the original text back.
                    orderId.InnerText = esbAcceptStart.orderId;

                    // Times and dates such as getTime are whatever strings the record holds. No
                    // parsing or formatting happens in this method, so the format is decided
                    // wherever the ESBAcceptStart is filled.
                    XmlElement getTime = doc.CreateElement("getTime");
                    item.AppendChild(getTime);
                    getTime.InnerText = esbAcceptStart.getTime;

                    XmlElement organizationId = doc.CreateElement("organizationId");
                    item.AppendChild(organizationId);
                    organizationId.InnerText = esbAcceptStart.organizationId;

                    XmlElement qiantai = doc.CreateElement("qiantai");
                    item.AppendChild(qiantai);
                    qiantai.InnerText = esbAcceptStart.qiantai;

                    XmlElement custType = doc.CreateElement("custType");
                    item.AppendChild(custType);
                    custType.InnerText = esbAcceptStart.custType;

                    XmlElement dealer = doc.CreateElement("dealer");
                    item.AppendChild(dealer);
                    dealer.InnerText = esbAcceptStart.dealer;

                    XmlElement custName = doc.CreateElement("custName");
                    item.AppendChild(custName);
                    custName.InnerText = esbAcceptStart.custName;

                    XmlElement custPhone = doc.CreateElement("custPhone");
                    item.AppendChild(custPhone);
                    custPhone.InnerText = esbAcceptStart.custPhone;

                    XmlElement mailNo = doc.CreateElement("mailNo");
                    item.AppendChild(mailNo);
                    mailNo.InnerText = esbAcceptStart.mailNo;

                    XmlElement getTime_ = doc.CreateElement("getTime");
                    item.AppendChild(getTime_);
                    getTime_.InnerText = esbAcceptStart.getTime;

                    XmlElement mobileType = doc.CreateElement("mobileType");
                    item.AppendChild(mobileType);
                    mobileType.InnerText = esbAcceptStart.mobileType;

                    XmlElement mobileColor = doc.CreateElement("mobileColor");
                    item.AppendChild(mobileColor);
                    mobileColor.InnerText = esbAcceptStart.mobileColor;

                    XmlElement appearance = doc.CreateElement("appearance");
                    item.AppendChild(appearance);
                    appearance.InnerText = esbAcceptStart.appearance;

                    XmlElement meid = doc.CreateElement("meid");
                    item.AppendChild(meid);
                    meid.InnerText = esbAcceptStart.meid;

                    XmlElement sn = doc.CreateElement("sn");
                    item.AppendChild(sn);
                    sn.InnerText = esbAcceptStart.sn;

                    XmlElement buyDate = doc.CreateElement("buyDate");
                    item.AppendChild(buyDate);
                    buyDate.InnerText = esbAcceptStart.buyDate;

                    XmlElement mobileItem = doc.CreateElement("mobileItem");
                    item.AppendChild(mobileItem);
                    mobileItem.InnerText = esbAcceptStart.mobileItem;

                    XmlElement brokenDetail = doc.CreateElement("brokenDetail");
                    item.AppendChild(brokenDetail);
                    brokenDetail.InnerText = esbAcceptStart.brokenDetail;

                    XmlElement invoice = doc.CreateElement("invoice");
                    item.AppendChild(invoice);
                    invoice.InnerText = esbAcceptStart.invoice;

                    XmlElement treatyNo = doc.CreateElement("treatyNo");
                    item.AppendChild(treatyNo);
                    treatyNo.InnerText = esbAcceptStart.treatyNo;

                    XmlElement brokenConfirmContent = doc.CreateElement("brokenConfirmContent");
                    item.AppendChild(brokenConfirmContent);
                    brokenConfirmContent.InnerText = esbAcceptStart.brokenConfirmContent;

                    XmlElement otherBroken = doc.CreateElement("otherBroken");
                    item.AppendChild(otherBroken);
                    otherBroken.InnerText = esbAcceptStart.otherBroken;

                    // Flag-like fields such as isGuarantee are strings too; they are passed on
                    // without any check on their values.
                    XmlElement isGuarantee = doc.CreateElement("isGuarantee");
                    item.AppendChild(isGuarantee);
                    isGuarantee.InnerText = esbAcceptStart.isGuarantee;

                    XmlElement maintainRemark = doc.CreateElement("maintainRemark");
                    item.AppendChild(maintainRemark);
                    maintainRemark.InnerText = esbAcceptStart.maintainRemark;

                    XmlElement maintainOper = doc.CreateElement("maintainOper");
                    item.AppendChild(maintainOper);
                    maintainOper.InnerText = esbAcceptStart.maintainOper;

                    XmlElement startTime = doc.CreateElement("startTime");
                    item.AppendChild(startTime);
                    startTime.InnerText = esbAcceptStart.startTime;

                    XmlElement finishTime = doc.CreateElement("finishTime");
                    item.AppendChild(finishTime);
                    finishTime.InnerText = esbAcceptStart.finishTime;

                    XmlElement getBackTime = doc.CreateElement("getBackTime");
                    item.AppendChild(getBackTime);
                    getBackTime.InnerText = esbAcceptStart.getBackTime;

                    // FILED1 to FILED5 are copied from the record properties of the same names and
                    // form the last five children of each item.
                    XmlElement FILED1 = doc.CreateElement("FILED1");
                    item.AppendChild(FILED1);
                    FILED1.InnerText = esbAcceptStart.FILED1;

                    XmlElement FILED2 = doc.CreateElement("FILED2");
                    item.AppendChild(FILED2);
                    FILED2.InnerText = esbAcceptStart.FILED2;

                    XmlElement FILED3 = doc.CreateElement("FILED3");
                    item.AppendChild(FILED3);
                    FILED3.InnerText = esbAcceptStart.FILED3;

                    XmlElement FILED4 = doc.CreateElement("FILED4");
                    item.AppendChild(FILED4);
                    FILED4.InnerText = esbAcceptStart.FILED4;

                    XmlElement FILED5 = doc.CreateElement("FILED5");
                    item.AppendChild(FILED5);
                    FILED5.InnerText = esbAcceptStart.FILED5;

                }
                // OuterXml returns the whole document, declaration included, as one string with no
                // added indentation. The utf-8 in the declaration is only a label here, because
                // the actual bytes depend on how the caller encodes this string.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // Any exception from building the tree is rethrown as a FaultException whose text
                // is a fixed prefix plus ex.Message. The original exception type, inner exception
                // and stack trace are not carried into it.
                throw new System.ServiceModel.FaultException("创建esbAcceptStartXML文件数据失败，原因：" + ex.Message);
            }
            // Reached only after a successful build, so the value returned is always the
            // serialized document.
            return _rtn;
        }

        /// <summary>
        /// Writes the same SVC10010 header and the same item layout as CreateAcceptStartListXML,
        /// but SvcCont always holds exactly one item built from esbAcceptStart. If that argument is
        /// null, the first property read throws and the caller receives a FaultException.
        /// </summary>
        public string CreateAcceptStartXML(ESBAcceptStart esbAcceptStart, string TransactionID)
        {
            string _rtn = "";
            try
            {
                // The document is built from scratch on each call, so the header values are
                // written out again here rather than shared with CreateAcceptStartListXML.
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                ServiceCode.InnerText = "SVC10010";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1001020130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                // TransactionID_ carries a trailing underscore because TransactionID is already
                // taken by the parameter whose value it receives.
                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // With no loop, the single item is created directly under SvcCont. Its field
                // sequence matches one pass of the list method's loop, so the output has the same
                // shape for one record as for many.
                XmlElement item = doc.CreateElement("item");
                SvcCont.AppendChild(item);

                XmlElement orderId = doc.CreateElement("orderId");
                item.AppendChild(orderId);
                // If esbAcceptStart is null, NullReferenceException is thrown right here, before
                // any field is written. The partly built document is then dropped when the catch
                // rethrows.
                orderId.InnerText = esbAcceptStart.orderId;

                XmlElement getTime = doc.CreateElement("getTime");
                item.AppendChild(getTime);
                getTime.InnerText = esbAcceptStart.getTime;

                XmlElement organizationId = doc.CreateElement("organizationId");
                item.AppendChild(organizationId);
                organizationId.InnerText = esbAcceptStart.organizationId;

                XmlElement qiantai = doc.CreateElement("qiantai");
                item.AppendChild(qiantai);
                qiantai.InnerText = esbAcceptStart.qiantai;

                XmlElement custType = doc.CreateElement("custType");
                item.AppendChild(custType);
                custType.InnerText = esbAcceptStart.custType;

                XmlElement dealer = doc.CreateElement("dealer");
                item.AppendChild(dealer);
                dealer.InnerText = esbAcceptStart.dealer;

                XmlElement custName = doc.CreateElement("custName");
                item.AppendChild(custName);
                custName.InnerText = esbAcceptStart.custName;

                XmlElement custPhone = doc.CreateElement("custPhone");
                item.AppendChild(custPhone);
                custPhone.InnerText = esbAcceptStart.custPhone;

                XmlElement mailNo = doc.CreateElement("mailNo");
                item.AppendChild(mailNo);
                mailNo.InnerText = esbAcceptStart.mailNo;

                XmlElement getTime_ = doc.CreateElement("getTime");
                item.AppendChild(getTime_);
                getTime_.InnerText = esbAcceptStart.getTime;

                XmlElement mobileType = doc.CreateElement("mobileType");
                item.AppendChild(mobileType);
                mobileType.InnerText = esbAcceptStart.mobileType;

                XmlElement mobileColor = doc.CreateElement("mobileColor");
                item.AppendChild(mobileColor);
                mobileColor.InnerText = esbAcceptStart.mobileColor;

                XmlElement appearance = doc.CreateElement("appearance");
                item.AppendChild(appearance);
                appearance.InnerText = esbAcceptStart.appearance;

                XmlElement meid = doc.CreateElement("meid");
                item.AppendChild(meid);
                meid.InnerText = esbAcceptStart.meid;

                XmlElement sn = doc.CreateElement("sn");
                item.AppendChild(sn);
                sn.InnerText = esbAcceptStart.sn;

                XmlElement buyDate = doc.CreateElement("buyDate");
                item.AppendChild(buyDate);
                buyDate.InnerText = esbAcceptStart.buyDate;

                XmlElement mobileItem = doc.CreateElement("mobileItem");
                item.AppendChild(mobileItem);
                mobileItem.InnerText = esbAcceptStart.mobileItem;

                XmlElement brokenDetail = doc.CreateElement("brokenDetail");
                item.AppendChild(brokenDetail);
                brokenDetail.InnerText = esbAcceptStart.brokenDetail;

                XmlElement invoice = doc.CreateElement("invoice");
                item.AppendChild(invoice);
                invoice.InnerText = esbAcceptStart.invoice;

                XmlElement treatyNo = doc.CreateElement("treatyNo");
                item.AppendChild(treatyNo);
                treatyNo.InnerText = esbAcceptStart.treatyNo;

                XmlElement brokenConfirmContent = doc.CreateElement("brokenConfirmContent");
                item.AppendChild(brokenConfirmContent);
                brokenConfirmContent.InnerText = esbAcceptStart.brokenConfirmContent;

                XmlElement otherBroken = doc.CreateElement("otherBroken");
                item.AppendChild(otherBroken);
                otherBroken.InnerText = esbAcceptStart.otherBroken;

                XmlElement isGuarantee = doc.CreateElement("isGuarantee");
                item.AppendChild(isGuarantee);
                isGuarantee.InnerText = esbAcceptStart.isGuarantee;

                XmlElement maintainRemark = doc.CreateElement("maintainRemark");
                item.AppendChild(maintainRemark);
                maintainRemark.InnerText = esbAcceptStart.maintainRemark;

                XmlElement maintainOper = doc.CreateElement("maintainOper");
                item.AppendChild(maintainOper);
                maintainOper.InnerText = esbAcceptStart.maintainOper;

                XmlElement startTime = doc.CreateElement("startTime");
                item.AppendChild(startTime);
                startTime.InnerText = esbAcceptStart.startTime;

                XmlElement finishTime = doc.CreateElement("finishTime");
                item.AppendChild(finishTime);
                finishTime.InnerText = esbAcceptStart.finishTime;

                XmlElement getBackTime = doc.CreateElement("getBackTime");
                item.AppendChild(getBackTime);
                getBackTime.InnerText = esbAcceptStart.getBackTime;

                // The five FILED slots close the item, as in the list version; this message has no
                // subItem elements.
                XmlElement FILED1 = doc.CreateElement("FILED1");
                item.AppendChild(FILED1);
                FILED1.InnerText = esbAcceptStart.FILED1;

                XmlElement FILED2 = doc.CreateElement("FILED2");
                item.AppendChild(FILED2);
                FILED2.InnerText = esbAcceptStart.FILED2;

                XmlElement FILED3 = doc.CreateElement("FILED3");
                item.AppendChild(FILED3);
                FILED3.InnerText = esbAcceptStart.FILED3;

                XmlElement FILED4 = doc.CreateElement("FILED4");
                item.AppendChild(FILED4);
                FILED4.InnerText = esbAcceptStart.FILED4;

                XmlElement FILED5 = doc.CreateElement("FILED5");
                item.AppendChild(FILED5);
                FILED5.InnerText = esbAcceptStart.FILED5;


                // For one record the result is the header followed by a single item.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // Only the message text of the original exception reaches the caller, behind the
                // same fixed prefix as the list version.
                throw new System.ServiceModel.FaultException("创建esbAcceptStartXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// 生成维修派工返回维修处理主单XML文件数据
        /// </summary>
        public string CreateAcceptCompleteListXML(IList<ESBAcceptComplete> ESBAcceptCompleteList, string TransactionID)
        {
            // As in the accept-start builders, only the OuterXml assignment sets a result;
            // failures leave through the throw in the catch.
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // SVC10009 with its matching contract version marks this request; the rest of
                // TcpCont matches the other Create methods.
                ServiceCode.InnerText = "SVC10009";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1000920130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // Writes one item per ESBAcceptComplete in enumeration order, each holding its
                // flat fields first and its subItem children after them. For example, two records
                // with three and zero sub-items yield two items: the first ends in three subItem
                // elements and the second has none.
                foreach (ESBAcceptComplete esbAcceptComplete in ESBAcceptCompleteList)
                {
                    XmlElement item = doc.CreateElement("item");
                    SvcCont.AppendChild(item);

                    XmlElement orderId = doc.CreateElement("orderId");
                    item.AppendChild(orderId);
                    orderId.InnerText = esbAcceptComplete.orderId;

                    XmlElement getTime = doc.CreateElement("getTime");
                    item.AppendChild(getTime);
                    getTime.InnerText = esbAcceptComplete.getTime;

                    XmlElement organizationId = doc.CreateElement("organizationId");
                    item.AppendChild(organizationId);
                    organizationId.InnerText = esbAcceptComplete.organizationId;

                    XmlElement qiantai = doc.CreateElement("qiantai");
                    item.AppendChild(qiantai);
                    qiantai.InnerText = esbAcceptComplete.qiantai;

                    XmlElement custType = doc.CreateElement("custType");
                    item.AppendChild(custType);
                    custType.InnerText = esbAcceptComplete.custType;

                    XmlElement dealer = doc.CreateElement("dealer");
                    item.AppendChild(dealer);
                    dealer.InnerText = esbAcceptComplete.dealer;

                    XmlElement custName = doc.CreateElement("custName");
                    item.AppendChild(custName);
                    custName.InnerText = esbAcceptComplete.custName;

                    XmlElement custPhone = doc.CreateElement("custPhone");
                    item.AppendChild(custPhone);
                    custPhone.InnerText = esbAcceptComplete.custPhone;

                    XmlElement mailNo = doc.CreateElement("mailNo");
                    item.AppendChild(mailNo);
                    mailNo.InnerText = esbAcceptComplete.mailNo;

                    XmlElement mobileType = doc.CreateElement("mobileType");
                    item.AppendChild(mobileType);
                    mobileType.InnerText = esbAcceptComplete.mobileType;

                    XmlElement mobileColor = doc.CreateElement("mobileColor");
                    item.AppendChild(mobileColor);
                    mobileColor.InnerText = esbAcceptComplete.mobileColor;

                    XmlElement appearance = doc.CreateElement("appearance");
                    item.AppendChild(appearance);
                    appearance.InnerText = esbAcceptComplete.appearance;

                    XmlElement meid = doc.CreateElement("meid");
                    item.AppendChild(meid);
                    meid.InnerText = esbAcceptComplete.meid;

                    XmlElement sn = doc.CreateElement("sn");
                    item.AppendChild(sn);
                    sn.InnerText = esbAcceptComplete.sn;

                    XmlElement buyDate = doc.CreateElement("buyDate");
                    item.AppendChild(buyDate);
                    buyDate.InnerText = esbAcceptComplete.buyDate;

                    XmlElement mobileItem = doc.CreateElement("mobileItem");
                    item.AppendChild(mobileItem);
                    mobileItem.InnerText = esbAcceptComplete.mobileItem;

                    XmlElement brokenDetail = doc.CreateElement("brokenDetail");
                    item.AppendChild(brokenDetail);
                    brokenDetail.InnerText = esbAcceptComplete.brokenDetail;

                    XmlElement invoice = doc.CreateElement("invoice");
                    item.AppendChild(invoice);
                    invoice.InnerText = esbAcceptComplete.invoice;

                    XmlElement treatyNo = doc.CreateElement("treatyNo");
                    item.AppendChild(treatyNo);
                    treatyNo.InnerText = esbAcceptComplete.treatyNo;

                    XmlElement brokenConfirmContent = doc.CreateElement("brokenConfirmContent");
                    item.AppendChild(brokenConfirmContent);
                    brokenConfirmContent.InnerText = esbAcceptComplete.brokenConfirmContent;

                    XmlElement otherBroken = doc.CreateElement("otherBroken");
                    item.AppendChild(otherBroken);
                    otherBroken.InnerText = esbAcceptComplete.otherBroken;

                    XmlElement isGuarantee = doc.CreateElement("isGuarantee");
                    item.AppendChild(isGuarantee);
                    isGuarantee.InnerText = esbAcceptComplete.isGuarantee;

                    // price, maintainType and the three standby fields further down are what this
                    // layout adds over the accept-start one. price is a string, so no number
                    // formatting happens here.
                    XmlElement price = doc.CreateElement("price");
                    item.AppendChild(price);
                    price.InnerText = esbAcceptComplete.price;

                    XmlElement maintainType = doc.CreateElement("maintainType");
                    item.AppendChild(maintainType);
                    maintainType.InnerText = esbAcceptComplete.maintainType;

                    XmlElement maintainRemark = doc.CreateElement("maintainRemark");
                    item.AppendChild(maintainRemark);
                    maintainRemark.InnerText = esbAcceptComplete.maintainRemark;

                    XmlElement maintainOper = doc.CreateElement("maintainOper");
                    item.AppendChild(maintainOper);
                    maintainOper.InnerText = esbAcceptComplete.maintainOper;

                    XmlElement startTime = doc.CreateElement("startTime");
                    item.AppendChild(startTime);
                    startTime.InnerText = esbAcceptComplete.startTime;

                    XmlElement finishTime = doc.CreateElement("finishTime");
                    item.AppendChild(finishTime);
                    finishTime.InnerText = esbAcceptComplete.finishTime;

                    // The standby fields are written as standbymeid, standbyItem, then standby,
                    // and getBackTime follows them just before the FILED slots.
                    XmlElement standbymeid = doc.CreateElement("standbymeid");
                    item.AppendChild(standbymeid);
                    standbymeid.InnerText = esbAcceptComplete.standbymeid;

                    XmlElement standbyItem = doc.CreateElement("standbyItem");
                    item.AppendChild(standbyItem);
                    standbyItem.InnerText = esbAcceptComplete.standbyItem;

                    XmlElement standby = doc.CreateElement("standby");
                    item.AppendChild(standby);
                    standby.InnerText = esbAcceptComplete.standby;

                    XmlElement getBackTime = doc.CreateElement("getBackTime");
                    item.AppendChild(getBackTime);
                    getBackTime.InnerText = esbAcceptComplete.getBackTime;

                    // FILED1 to FILED5 come after getBackTime and before any subItem, so the flat
                    // part of the item always ends with these five elements.
                    XmlElement FILED1 = doc.CreateElement("FILED1");
                    item.AppendChild(FILED1);
                    FILED1.InnerText = esbAcceptComplete.FILED1;


                    XmlElement FILED2 = doc.CreateElement("FILED2");
                    item.AppendChild(FILED2);
                    FILED2.InnerText = esbAcceptComplete.FILED2;

                    XmlElement FILED3 = doc.CreateElement("FILED3");
                    item.AppendChild(FILED3);
                    FILED3.InnerText = esbAcceptComplete.FILED3;

                    XmlElement FILED4 = doc.CreateElement("FILED4");
                    item.AppendChild(FILED4);
                    FILED4.InnerText = esbAcceptComplete.FILED4;

                    XmlElement FILED5 = doc.CreateElement("FILED5");
                    item.AppendChild(FILED5);
                    FILED5.InnerText = esbAcceptComplete.FILED5;






                    // Sub-items are appended to the current item after FILED5, not to SvcCont. A
                    // null AcceptSubItemList throws NullReferenceException and fails the whole
                    // message through the catch, even if earlier records were already written; an
                    // empty list adds no subItem.
                    foreach (AcceptSubItem acceptSubItem in esbAcceptComplete.AcceptSubItemList)
                    {
                        // Each subItem holds id, meid and quantity, in that order, taken from one
                        // AcceptSubItem.
                        XmlElement subItem = doc.CreateElement("subItem");
                        item.AppendChild(subItem);



                        XmlElement id = doc.CreateElement("id");
                        subItem.AppendChild(id);
                        id.InnerText = acceptSubItem.id;

                        // meid_ needs its underscore because a local named meid is already
                        // declared in the enclosing loop body, and C# does not allow a nested
                        // scope to declare the same name again.
                        XmlElement meid_ = doc.CreateElement("meid");
                        subItem.AppendChild(meid_);
                        meid_.InnerText = acceptSubItem.meid;

                        XmlElement quantity = doc.CreateElement("quantity");
                        subItem.AppendChild(quantity);
                        // quantity is copied as a string, so values such as 2 or 02 pass through
                        // exactly as given, with no numeric conversion.
                        quantity.InnerText = acceptSubItem.quantity;
                    }
                }

                // The returned string holds every item with its subItem children nested inside it,
                // in the order the two loops produced them.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // The same wrapping as the other builders: a fixed prefix plus the original
                // message, with the inner exception not attached.
                throw new System.ServiceModel.FaultException("创建esbAcceptStartXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// Single-record form of CreateAcceptCompleteListXML with the SVC10009 header. It writes
        /// one item with the same fields, followed by one subItem for each entry of
        /// esbAcceptComplete.AcceptSubItemList.
        /// </summary>
        public string CreateAcceptCompleteXML(ESBAcceptComplete esbAcceptComplete, string TransactionID)
        {
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // This service code and the contract version below are the only header values that
                // differ from the accept-start builders.
                ServiceCode.InnerText = "SVC10009";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1000920130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // The item sits directly under SvcCont, so for one record the output has the same
                // shape as one pass of the list method's loop.
                XmlElement item = doc.CreateElement("item");
                SvcCont.AppendChild(item);


                XmlElement orderId = doc.CreateElement("orderId");
                item.AppendChild(orderId);
                // A null esbAcceptComplete throws here, on the first property read, and surfaces
                // as a FaultException.
                orderId.InnerText = esbAcceptComplete.orderId;

                XmlElement getTime = doc.CreateElement("getTime");
                item.AppendChild(getTime);
                getTime.InnerText = esbAcceptComplete.getTime;

                XmlElement organizationId = doc.CreateElement("organizationId");
                item.AppendChild(organizationId);
                organizationId.InnerText = esbAcceptComplete.organizationId;

                XmlElement qiantai = doc.CreateElement("qiantai");
                item.AppendChild(qiantai);
                qiantai.InnerText = esbAcceptComplete.qiantai;

                XmlElement custType = doc.CreateElement("custType");
                item.AppendChild(custType);
                custType.InnerText = esbAcceptComplete.custType;

                XmlElement dealer = doc.CreateElement("dealer");
                item.AppendChild(dealer);
                dealer.InnerText = esbAcceptComplete.dealer;

                XmlElement custName = doc.CreateElement("custName");
                item.AppendChild(custName);
                custName.InnerText = esbAcceptComplete.custName;

                XmlElement custPhone = doc.CreateElement("custPhone");
                item.AppendChild(custPhone);
                custPhone.InnerText = esbAcceptComplete.custPhone;

                XmlElement mailNo = doc.CreateElement("mailNo");
                item.AppendChild(mailNo);
                mailNo.InnerText = esbAcceptComplete.mailNo;

                XmlElement mobileType = doc.CreateElement("mobileType");
                item.AppendChild(mobileType);
                mobileType.InnerText = esbAcceptComplete.mobileType;

                XmlElement mobileColor = doc.CreateElement("mobileColor");
                item.AppendChild(mobileColor);
                mobileColor.InnerText = esbAcceptComplete.mobileColor;

                XmlElement appearance = doc.CreateElement("appearance");
                item.AppendChild(appearance);
                appearance.InnerText = esbAcceptComplete.appearance;

                XmlElement meid = doc.CreateElement("meid");
                item.AppendChild(meid);
                meid.InnerText = esbAcceptComplete.meid;

                XmlElement sn = doc.CreateElement("sn");
                item.AppendChild(sn);
                sn.InnerText = esbAcceptComplete.sn;

                XmlElement buyDate = doc.CreateElement("buyDate");
                item.AppendChild(buyDate);
                buyDate.InnerText = esbAcceptComplete.buyDate;

                XmlElement mobileItem = doc.CreateElement("mobileItem");
                item.AppendChild(mobileItem);
                mobileItem.InnerText = esbAcceptComplete.mobileItem;

                XmlElement brokenDetail = doc.CreateElement("brokenDetail");
                item.AppendChild(brokenDetail);
                brokenDetail.InnerText = esbAcceptComplete.brokenDetail;

                XmlElement invoice = doc.CreateElement("invoice");
                item.AppendChild(invoice);
                invoice.InnerText = esbAcceptComplete.invoice;

                XmlElement treatyNo = doc.CreateElement("treatyNo");
                item.AppendChild(treatyNo);
                treatyNo.InnerText = esbAcceptComplete.treatyNo;

                XmlElement brokenConfirmContent = doc.CreateElement("brokenConfirmContent");
                item.AppendChild(brokenConfirmContent);
                brokenConfirmContent.InnerText = esbAcceptComplete.brokenConfirmContent;

                XmlElement otherBroken = doc.CreateElement("otherBroken");
                item.AppendChild(otherBroken);
                otherBroken.InnerText = esbAcceptComplete.otherBroken;

                XmlElement isGuarantee = doc.CreateElement("isGuarantee");
                item.AppendChild(isGuarantee);
                isGuarantee.InnerText = esbAcceptComplete.isGuarantee;

                // price and maintainType sit between isGuarantee and maintainRemark, the same
                // place the list version puts them.
                XmlElement price = doc.CreateElement("price");
                item.AppendChild(price);
                price.InnerText = esbAcceptComplete.price;

                XmlElement maintainType = doc.CreateElement("maintainType");
                item.AppendChild(maintainType);
                maintainType.InnerText = esbAcceptComplete.maintainType;

                XmlElement maintainRemark = doc.CreateElement("maintainRemark");
                item.AppendChild(maintainRemark);
                maintainRemark.InnerText = esbAcceptComplete.maintainRemark;

                XmlElement maintainOper = doc.CreateElement("maintainOper");
                item.AppendChild(maintainOper);
                maintainOper.InnerText = esbAcceptComplete.maintainOper;

                XmlElement startTime = doc.CreateElement("startTime");
                item.AppendChild(startTime);
                startTime.InnerText = esbAcceptComplete.startTime;

                XmlElement finishTime = doc.CreateElement("finishTime");
                item.AppendChild(finishTime);
                finishTime.InnerText = esbAcceptComplete.finishTime;

                XmlElement standbymeid = doc.CreateElement("standbymeid");
                item.AppendChild(standbymeid);
                standbymeid.InnerText = esbAcceptComplete.standbymeid;

                XmlElement standbyItem = doc.CreateElement("standbyItem");
                item.AppendChild(standbyItem);
                standbyItem.InnerText = esbAcceptComplete.standbyItem;

                XmlElement standby = doc.CreateElement("standby");
                item.AppendChild(standby);
                standby.InnerText = esbAcceptComplete.standby;

                XmlElement getBackTime = doc.CreateElement("getBackTime");
                item.AppendChild(getBackTime);
                getBackTime.InnerText = esbAcceptComplete.getBackTime;

                XmlElement FILED1 = doc.CreateElement("FILED1");
                item.AppendChild(FILED1);
                FILED1.InnerText = esbAcceptComplete.FILED1;

                XmlElement FILED2 = doc.CreateElement("FILED2");
                item.AppendChild(FILED2);
                FILED2.InnerText = esbAcceptComplete.FILED2;

                XmlElement FILED3 = doc.CreateElement("FILED3");
                item.AppendChild(FILED3);
                FILED3.InnerText = esbAcceptComplete.FILED3;

                XmlElement FILED4 = doc.CreateElement("FILED4");
                item.AppendChild(FILED4);
                FILED4.InnerText = esbAcceptComplete.FILED4;

                XmlElement FILED5 = doc.CreateElement("FILED5");
                item.AppendChild(FILED5);
                FILED5.InnerText = esbAcceptComplete.FILED5;

                // This loop runs after FILED5, so subItem elements always come last in the item. A
                // null AcceptSubItemList throws here, and no XML is returned.
                foreach (AcceptSubItem acceptSubItem in esbAcceptComplete.AcceptSubItemList)
                {
                    XmlElement subItem = doc.CreateElement("subItem");
                    item.AppendChild(subItem);



                    XmlElement id = doc.CreateElement("id");
                    subItem.AppendChild(id);
                    id.InnerText = acceptSubItem.id;

                    // Here meid_ avoids a clash with the meid local declared earlier in the same
                    // method body.
                    XmlElement meid_ = doc.CreateElement("meid");
                    subItem.AppendChild(meid_);
                    meid_.InnerText = acceptSubItem.meid;

                    XmlElement quantity = doc.CreateElement("quantity");
                    subItem.AppendChild(quantity);
                    quantity.InnerText = acceptSubItem.quantity;
                }


                // Serialized only after the sub-item loop finishes, so a failure in any sub-item
                // means the caller never sees a partial message.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // Wraps any failure in a FaultException whose text is the fixed prefix plus the
                // original message.
                throw new System.ServiceModel.FaultException("创建esbAcceptStartXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// 生成备机返回维修处理主单XML文件数据
        /// </summary>
        public string CreateBeiJiListXML(IList<ESBBeiJi> ESBBeiJiList, string TransactionID)
        {
            // The result is set only from OuterXml; every error leaves through the FaultException
            // thrown in the catch.
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // SVC10011 and its contract version identify this message; the other header values
                // are the same literals as in the accept builders.
                ServiceCode.InnerText = "SVC10011";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1001120130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // Each ESBBeiJi becomes one item, in list order. A null ESBBeiJiList throws at
                // this foreach and is reported as a FaultException, while an empty one leaves
                // SvcCont with no children.
                foreach (ESBBeiJi esbBeiJi in ESBBeiJiList)
                {
                    XmlElement item = doc.CreateElement("item");
                    SvcCont.AppendChild(item);

                    // This layout is shorter than the accept layouts. It starts with maintainId,
                    // then the device type and colour, quantity, payPrice and remark, before the
                    // FILED slots.
                    XmlElement maintainId = doc.CreateElement("maintainId");
                    item.AppendChild(maintainId);
                    maintainId.InnerText = esbBeiJi.maintainId;

                    XmlElement mobileType = doc.CreateElement("mobileType");
                    item.AppendChild(mobileType);
                    mobileType.InnerText = esbBeiJi.mobileType;

                    XmlElement mobileColor = doc.CreateElement("mobileColor");
                    item.AppendChild(mobileColor);
                    mobileColor.InnerText = esbBeiJi.mobileColor;

                    XmlElement quantity = doc.CreateElement("quantity");
                    item.AppendChild(quantity);
                    quantity.InnerText = esbBeiJi.quantity;

                    XmlElement payPrice = doc.CreateElement("payPrice");
                    item.AppendChild(payPrice);
                    // payPrice is copied as text with no currency or decimal formatting, so the
                    // receiver gets exactly what the record holds.
                    payPrice.InnerText = esbBeiJi.payPrice;

                    XmlElement remark = doc.CreateElement("remark");
                    item.AppendChild(remark);
                    remark.InnerText = esbBeiJi.remark;

                    XmlElement FILED1 = doc.CreateElement("FILED1");
                    item.AppendChild(FILED1);
                    FILED1.InnerText = esbBeiJi.FILED1;

                    XmlElement FILED2 = doc.CreateElement("FILED2");
                    item.AppendChild(FILED2);
                    FILED2.InnerText = esbBeiJi.FILED2;

                    XmlElement FILED3 = doc.CreateElement("FILED3");
                    item.AppendChild(FILED3);
                    FILED3.InnerText = esbBeiJi.FILED3;

                    XmlElement FILED4 = doc.CreateElement("FILED4");
                    item.AppendChild(FILED4);
                    FILED4.InnerText = esbBeiJi.FILED4;

                    XmlElement FILED5 = doc.CreateElement("FILED5");
                    item.AppendChild(FILED5);
                    FILED5.InnerText = esbBeiJi.FILED5;

                    // Sub-items follow FILED5 inside the item. For example, a record with two
                    // BeiJiSubItem entries ends with two subItem elements, each holding meid,
                    // equity, isGood and inOutKind in that order.
                    foreach (BeiJiSubItem beiJiSubItem in esbBeiJi.BeiJiSubItemList)
                    {

                        XmlElement subItem = doc.CreateElement("subItem");
                        item.AppendChild(subItem);

                        XmlElement meid_ = doc.CreateElement("meid");
                        subItem.AppendChild(meid_);
                        meid_.InnerText = beiJiSubItem.meid;

                        XmlElement equity = doc.CreateElement("equity");
                        subItem.AppendChild(equity);
                        equity.InnerText = beiJiSubItem.equity;


                        XmlElement isGood = doc.CreateElement("isGood");
                        subItem.AppendChild(isGood);
                        // isGood and inOutKind are copied as strings with no check on their
                        // values.
                        isGood.InnerText = beiJiSubItem.isGood;

                        XmlElement inOutKind = doc.CreateElement("inOutKind");
                        subItem.AppendChild(inOutKind);
                        inOutKind.InnerText = beiJiSubItem.inOutKind;

                    }

                }
                // The result holds every record's item, with its subItem children nested inside
                // it.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // The FaultException text here uses its own prefix, followed by the original
                // exception message.
                throw new System.ServiceModel.FaultException("创建esbBeiJiXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// Single-record form of CreateBeiJiListXML with the SVC10011 header. SvcCont gets one item
        /// built from eSBBeiJi, followed by one subItem for each BeiJiSubItemList entry; a null
        /// eSBBeiJi or a null sub-item list ends in a FaultException.
        /// </summary>
        public string CreateBeiJiXML(ESBBeiJi eSBBeiJi, string TransactionID)
        {
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // The same service code as CreateBeiJiListXML, so one record or many travel under
                // the same header.
                ServiceCode.InnerText = "SVC10011";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1001120130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // A single item under SvcCont; its children follow the same order as one pass of
                // the list method's loop.
                XmlElement item = doc.CreateElement("item");
                SvcCont.AppendChild(item);

                XmlElement maintainId = doc.CreateElement("maintainId");
                item.AppendChild(maintainId);
                // If eSBBeiJi is null, this first property read throws and the catch reports it as
                // a FaultException.
                maintainId.InnerText = eSBBeiJi.maintainId;

                XmlElement mobileType = doc.CreateElement("mobileType");
                item.AppendChild(mobileType);
                mobileType.InnerText = eSBBeiJi.mobileType;

                XmlElement mobileColor = doc.CreateElement("mobileColor");
                item.AppendChild(mobileColor);
                mobileColor.InnerText = eSBBeiJi.mobileColor;

                XmlElement quantity = doc.CreateElement("quantity");
                item.AppendChild(quantity);
                quantity.InnerText = eSBBeiJi.quantity;

                XmlElement payPrice = doc.CreateElement("payPrice");
                item.AppendChild(payPrice);
                payPrice.InnerText = eSBBeiJi.payPrice;

                XmlElement remark = doc.CreateElement("remark");
                item.AppendChild(remark);
                remark.InnerText = eSBBeiJi.remark;

                XmlElement FILED1 = doc.CreateElement("FILED1");
                item.AppendChild(FILED1);
                FILED1.InnerText = eSBBeiJi.FILED1;

                XmlElement FILED2 = doc.CreateElement("FILED2");
                item.AppendChild(FILED2);
                FILED2.InnerText = eSBBeiJi.FILED2;

                XmlElement FILED3 = doc.CreateElement("FILED3");
                item.AppendChild(FILED3);
                FILED3.InnerText = eSBBeiJi.FILED3;

                XmlElement FILED4 = doc.CreateElement("FILED4");
                item.AppendChild(FILED4);
                FILED4.InnerText = eSBBeiJi.FILED4;

                XmlElement FILED5 = doc.CreateElement("FILED5");
                item.AppendChild(FILED5);
                FILED5.InnerText = eSBBeiJi.FILED5;

                // The loop appends to item, not to SvcCont, so subItem elements nest inside the
                // single item after FILED5. An empty BeiJiSubItemList adds nothing.
                foreach (BeiJiSubItem beiJiSubItem in eSBBeiJi.BeiJiSubItemList)
                {

                    XmlElement subItem = doc.CreateElement("subItem");
                    item.AppendChild(subItem);

                    XmlElement meid_ = doc.CreateElement("meid");
                    subItem.AppendChild(meid_);
                    meid_.InnerText = beiJiSubItem.meid;

                    XmlElement equity = doc.CreateElement("equity");
                    subItem.AppendChild(equity);
                    equity.InnerText = beiJiSubItem.equity;


                    XmlElement isGood = doc.CreateElement("isGood");
                    subItem.AppendChild(isGood);
                    isGood.InnerText = beiJiSubItem.isGood;

                    XmlElement inOutKind = doc.CreateElement("inOutKind");
                    subItem.AppendChild(inOutKind);
                    inOutKind.InnerText = beiJiSubItem.inOutKind;

                }


                // Taken after the sub-item loop, so the string includes every subItem that was
                // written.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // Only the original message survives into the FaultException text.
                throw new System.ServiceModel.FaultException("创建esbBeiJiXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }


        /// <summary>
        /// 生成备配返回维修处理单XML文件数据
        /// </summary>
        public string CreateBeiPinListXML(IList<ESBBeiPin> ESBBeiPinList, string TransactionID)
        {
            // As in the other builders, this stays empty only until OuterXml is assigned, because
            // failures throw instead of returning.
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // SVC10012 and its contract version identify this message; the remaining header
                // values match the other Create methods.
                ServiceCode.InnerText = "SVC10012";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1001220130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // Writes one item per ESBBeiPin, in list order. A null list throws here and
                // becomes a FaultException, while an empty list leaves SvcCont with no children.
                foreach (ESBBeiPin esbBeiPin in ESBBeiPinList)
                {
                    XmlElement item = doc.CreateElement("item");
                    SvcCont.AppendChild(item);

                    // maintainId comes first, as in the BeiJi layout, followed by type, id,
                    // spareName and brand before the device fields.
                    XmlElement maintainId = doc.CreateElement("maintainId");
                    item.AppendChild(maintainId);
                    maintainId.InnerText = esbBeiPin.maintainId;

                    XmlElement type = doc.CreateElement("type");
                    item.AppendChild(type);
                    type.InnerText = esbBeiPin.type;

                    // This id element takes the record's own id property; nothing is generated or
                    // numbered here.
                    XmlElement id = doc.CreateElement("id");
                    item.AppendChild(id);
                    id.InnerText = esbBeiPin.id;

                    XmlElement spareName = doc.CreateElement("spareName");
                    item.AppendChild(spareName);
                    spareName.InnerText = esbBeiPin.spareName;

                    XmlElement brand = doc.CreateElement("brand");
                    item.AppendChild(brand);
                    brand.InnerText = esbBeiPin.brand;

                    XmlElement mobileType = doc.CreateElement("mobileType");
                    item.AppendChild(mobileType);
                    mobileType.InnerText = esbBeiPin.mobileType;

                    XmlElement mobileColor = doc.CreateElement("mobileColor");
                    item.AppendChild(mobileColor);
                    mobileColor.InnerText = esbBeiPin.mobileColor;

                    XmlElement quantity = doc.CreateElement("quantity");
                    item.AppendChild(quantity);
                    quantity.InnerText = esbBeiPin.quantity;

                    // color and mobileColor are separate properties written to separate elements,
                    // and nothing here links their values.
                    XmlElement color = doc.CreateElement("color");
                    item.AppendChild(color);
                    color.InnerText = esbBeiPin.color;

                    // spareStatus is passed through as text with no check against any set of
                    // allowed values.
                    XmlElement spareStatus = doc.CreateElement("spareStatus");
                    item.AppendChild(spareStatus);
                    spareStatus.InnerText = esbBeiPin.spareStatus;

                    XmlElement remark = doc.CreateElement("remark");
                    item.AppendChild(remark);
                    remark.InnerText = esbBeiPin.remark;

                    XmlElement FILED1 = doc.CreateElement("FILED1");
                    item.AppendChild(FILED1);
                    FILED1.InnerText = esbBeiPin.FILED1;

                    XmlElement FILED2 = doc.CreateElement("FILED2");
                    item.AppendChild(FILED2);
                    FILED2.InnerText = esbBeiPin.FILED2;

                    XmlElement FILED3 = doc.CreateElement("FILED3");
                    item.AppendChild(FILED3);
                    FILED3.InnerText = esbBeiPin.FILED3;

                    XmlElement FILED4 = doc.CreateElement("FILED4");
                    item.AppendChild(FILED4);
                    FILED4.InnerText = esbBeiPin.FILED4;

                    XmlElement FILED5 = doc.CreateElement("FILED5");
                    item.AppendChild(FILED5);
                    FILED5.InnerText = esbBeiPin.FILED5;



                    // Each BeiPinSubItem contributes a subItem with only a meid child. For
                    // example, three entries give three subItem elements at the end of the item,
                    // each holding one meid.
                    foreach (BeiPinSubItem beiPinSubItem in esbBeiPin.BeiPinSubItemList)
                    {
                        XmlElement subItem = doc.CreateElement("subItem");
                        item.AppendChild(subItem);

                        XmlElement meid_ = doc.CreateElement("meid");
                        subItem.AppendChild(meid_);
                        meid_.InnerText = beiPinSubItem.meid;

                    }

                }
                // The returned string holds every record's item together with its nested subItem
                // elements.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {
                // Wraps the failure with a fixed prefix and the original message; the inner
                // exception is not attached.
                throw new System.ServiceModel.FaultException("创建esbBeiPinXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// Single-record form of CreateBeiPinListXML with the SVC10012 header. It writes one item
        /// from eSBBeiPin followed by one subItem for each BeiPinSubItemList entry, and a null
        /// argument or null sub-item list ends in a FaultException.
        /// </summary>
        public string CreateBeiPinXML(ESBBeiPin eSBBeiPin, string TransactionID)
        {
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // The same service code as the list version, so the receiver sees one record or
                // many under the same header.
                ServiceCode.InnerText = "SVC10012";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1001220130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // The single item is attached straight to SvcCont, with its children in the same
                // order as the list method writes them.
                XmlElement item = doc.CreateElement("item");
                SvcCont.AppendChild(item);

                XmlElement maintainId = doc.CreateElement("maintainId");
                item.AppendChild(maintainId);
                // A null eSBBeiPin throws here, on the first property read, before any item field
                // is written.
                maintainId.InnerText = eSBBeiPin.maintainId;

                XmlElement type = doc.CreateElement("type");
                item.AppendChild(type);
                type.InnerText = eSBBeiPin.type;

                XmlElement id = doc.CreateElement("id");
                item.AppendChild(id);
                id.InnerText = eSBBeiPin.id;

                XmlElement spareName = doc.CreateElement("spareName");
                item.AppendChild(spareName);
                spareName.InnerText = eSBBeiPin.spareName;

                XmlElement brand = doc.CreateElement("brand");
                item.AppendChild(brand);
                brand.InnerText = eSBBeiPin.brand;

                XmlElement mobileType = doc.CreateElement("mobileType");
                item.AppendChild(mobileType);
                mobileType.InnerText = eSBBeiPin.mobileType;

                XmlElement mobileColor = doc.CreateElement("mobileColor");
                item.AppendChild(mobileColor);
                mobileColor.InnerText = eSBBeiPin.mobileColor;

                XmlElement quantity = doc.CreateElement("quantity");
                item.AppendChild(quantity);
                quantity.InnerText = eSBBeiPin.quantity;

                XmlElement color = doc.CreateElement("color");
                item.AppendChild(color);
                color.InnerText = eSBBeiPin.color;

                XmlElement spareStatus = doc.CreateElement("spareStatus");
                item.AppendChild(spareStatus);
                spareStatus.InnerText = eSBBeiPin.spareStatus;

                XmlElement remark = doc.CreateElement("remark");
                item.AppendChild(remark);
                remark.InnerText = eSBBeiPin.remark;

                XmlElement FILED1 = doc.CreateElement("FILED1");
                item.AppendChild(FILED1);
                FILED1.InnerText = eSBBeiPin.FILED1;

                XmlElement FILED2 = doc.CreateElement("FILED2");
                item.AppendChild(FILED2);
                FILED2.InnerText = eSBBeiPin.FILED2;

                XmlElement FILED3 = doc.CreateElement("FILED3");
                item.AppendChild(FILED3);
                FILED3.InnerText = eSBBeiPin.FILED3;

                XmlElement FILED4 = doc.CreateElement("FILED4");
                item.AppendChild(FILED4);
                FILED4.InnerText = eSBBeiPin.FILED4;

                XmlElement FILED5 = doc.CreateElement("FILED5");
                item.AppendChild(FILED5);
                FILED5.InnerText = eSBBeiPin.FILED5;



                // subItem elements go inside the item after FILED5, each carrying only a meid; an
                // empty BeiPinSubItemList adds none.
                foreach (BeiPinSubItem beiPinSubItem in eSBBeiPin.BeiPinSubItemList)
                {
                    XmlElement subItem = doc.CreateElement("subItem");
                    item.AppendChild(subItem);

                    XmlElement meid_ = doc.CreateElement("meid");
                    subItem.AppendChild(meid_);
                    meid_.InnerText = beiPinSubItem.meid;

                }


                // Serialized once the sub-item loop is done, so any exception inside that loop
                // prevents a string from being returned.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {
                // The original exception's message is appended to the fixed prefix, and nothing
                // else about the exception is kept.
                throw new System.ServiceModel.FaultException("创建esbBeiPinXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// 生成服务网点信息同步XML文件数据
        /// </summary>
        public string CreateESBNodeXML(ESBNode ESBNode, string TransactionID)
        {
            // Only the OuterXml assignment sets a result; every failure is rethrown from the
            // catch.
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // SVC10007 and its contract version identify this message; the other header values
                // match the rest of the class.
                ServiceCode.InnerText = "SVC10007";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1000720130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // This message always carries exactly one item, built from the single ESBNode
                // argument; the class has no list form for it.
                XmlElement item = doc.CreateElement("item");
                SvcCont.AppendChild(item);


                // Every node field below is null-checked and replaced by an empty string, so each
                // element is always present, with empty text when its property is null. For
                // example, a null City gives a city element with no text, while a set City copies
                // its value.
                XmlElement organization = doc.CreateElement("organization");
                item.AppendChild(organization);
                // If ESBNode itself is null, reading Organization here throws
                // NullReferenceException, which the catch reports as a FaultException.
                if (ESBNode.Organization == null)
                {
                    organization.InnerText = "";
                }
                else
                {
                    organization.InnerText = ESBNode.Organization;
                }

                // The id element takes its value from ESBNodeID. In this method element names and
                // property names differ, so the mapping goes by these explicit pairs, not by
                // matching names.
                XmlElement id = doc.CreateElement("id");
                item.AppendChild(id);
                if (ESBNode.ESBNodeID == null)
                {
                    id.InnerText = "";
                }
                else
                {
                    id.InnerText = ESBNode.ESBNodeID;
                }

                XmlElement orgLevel = doc.CreateElement("orgLevel");
                item.AppendChild(orgLevel);
                if (ESBNode.OrgLevel == null)
                {
                    orgLevel.InnerText = "";
                }
                else
                {
                    orgLevel.InnerText = ESBNode.OrgLevel;
                }

                XmlElement chainCode = doc.CreateElement("chainCode");
                item.AppendChild(chainCode);
                if (ESBNode.ChainCode == null)
                {
                    chainCode.InnerText = "";
                }
                else
                {
                    chainCode.InnerText = ESBNode.ChainCode;
                }

                XmlElement authBrand = doc.CreateElement("authBrand");
                item.AppendChild(authBrand);
                if (ESBNode.AuthBrand == null)
                {
                    authBrand.InnerText = "";
                }
                else
                {
                    authBrand.InnerText = ESBNode.AuthBrand;
                }

                XmlElement indBrand = doc.CreateElement("indBrand");
                item.AppendChild(indBrand);
                if (ESBNode.IndBrand == null)
                {
                    indBrand.InnerText = "";
                }
                else
                {
                    indBrand.InnerText = ESBNode.IndBrand;
                }

                // The output uses element names exactly as written here, such as prvnce and,
                // further down, maitenAddress; their spelling is part of the message format.
                XmlElement prvnce = doc.CreateElement("prvnce");
                item.AppendChild(prvnce);
                if (ESBNode.Prvnce == null)
                {
                    prvnce.InnerText = "";
                }
                else
                {
                    prvnce.InnerText = ESBNode.Prvnce;
                }

                XmlElement city = doc.CreateElement("city");
                item.AppendChild(city);
                if (ESBNode.City == null)
                {
                    city.InnerText = "";
                }
                else
                {
                    city.InnerText = ESBNode.City;
                }

                XmlElement county = doc.CreateElement("county");
                item.AppendChild(county);
                if (ESBNode.County == null)
                {
                    county.InnerText = "";
                }
                else
                {
                    county.InnerText = ESBNode.County;
                }

                XmlElement area = doc.CreateElement("area");
                item.AppendChild(area);
                if (ESBNode.Area == null)
                {
                    area.InnerText = "";
                }
                else
                {
                    area.InnerText = ESBNode.Area;
                }

                XmlElement maitenAddress = doc.CreateElement("maitenAddress");
                item.AppendChild(maitenAddress);
                if (ESBNode.MaitenAddress == null)
                {
                    maitenAddress.InnerText = "";
                }
                else
                {
                    maitenAddress.InnerText = ESBNode.MaitenAddress;
                }

                // fixPhone, contactMan and contactPhone follow the same null-to-empty rule; a
                // non-null value is copied unchanged, with no format check.
                XmlElement fixPhone = doc.CreateElement("fixPhone");
                item.AppendChild(fixPhone);
                if (ESBNode.FixPhone == null)
                {
                    fixPhone.InnerText = "";
                }
                else
                {
                    fixPhone.InnerText = ESBNode.FixPhone;
                }

                XmlElement contactMan = doc.CreateElement("contactMan");
                item.AppendChild(contactMan);
                if (ESBNode.ContactMan == null)
                {
                    contactMan.InnerText = "";
                }
                else
                {
                    contactMan.InnerText = ESBNode.ContactMan;
                }

                XmlElement contactPhone = doc.CreateElement("contactPhone");
                item.AppendChild(contactPhone);
                if (ESBNode.ContactPhone == null)
                {
                    contactPhone.InnerText = "";
                }
                else
                {
                    contactPhone.InnerText = ESBNode.ContactPhone;
                }
                XmlElement remark = doc.CreateElement("remark");
                item.AppendChild(remark);
                if (ESBNode.Remark == null)
                {
                    remark.InnerText = "";
                }
                else
                {
                    remark.InnerText = ESBNode.Remark;
                }

                // FILED1 to FILED5 are always written empty in this method, whatever the ESBNode
                // holds; unlike the other builders, nothing is read from the argument for them.
                XmlElement FILED1 = doc.CreateElement("FILED1");
                item.AppendChild(FILED1);
                FILED1.InnerText = "";

                XmlElement FILED2 = doc.CreateElement("FILED2");
                item.AppendChild(FILED2);
                FILED2.InnerText = "";

                XmlElement FILED3 = doc.CreateElement("FILED3");
                item.AppendChild(FILED3);
                FILED3.InnerText = "";

                XmlElement FILED4 = doc.CreateElement("FILED4");
                item.AppendChild(FILED4);
                FILED4.InnerText = "";

                XmlElement FILED5 = doc.CreateElement("FILED5");
                item.AppendChild(FILED5);
                FILED5.InnerText = "";


                // The result is the header plus one item holding every node field, each present
                // even when its source was null.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {
                // Wraps any failure in a FaultException made of a fixed prefix and the original
                // message.
                throw new System.ServiceModel.FaultException("创建ESBNodeXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        public string CreateESBEmployeeListXML(IList<ESBEmployee> ESBEmployeeList, string TransactionID)
        {
            // The result is set only from OuterXml; errors surface solely as FaultException.
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // SVC10008 and its contract version identify this message, and both employee
                // builders use the same pair.
                ServiceCode.InnerText = "SVC10008";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1000820130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // The loop variable shares its name with the type ESBEmployee. Inside the loop,
                // member access such as ESBEmployee.realName reads the current record, not a
                // static member.
                foreach (ESBEmployee ESBEmployee in ESBEmployeeList)
                {
                    XmlElement item = doc.CreateElement("item");
                    SvcCont.AppendChild(item);

                    XmlElement realName = doc.CreateElement("realName");
                    item.AppendChild(realName);
                    realName.InnerText = ESBEmployee.realName;

                    XmlElement id = doc.CreateElement("id");
                    item.AppendChild(id);
                    id.InnerText = ESBEmployee.id;

                    XmlElement sex = doc.CreateElement("sex");
                    item.AppendChild(sex);
                    sex.InnerText = ESBEmployee.sex;

                    // phone is the only employee field with a fallback: a null or empty value
                    // becomes the fixed literal below. Any non-empty value is copied as is, so a
                    // phone of a single space passes through unchanged because
                    // string.IsNullOrEmpty treats it as non-empty.
                    XmlElement phone = doc.CreateElement("phone");
                    item.AppendChild(phone);
                    if (string.IsNullOrEmpty(ESBEmployee.phone))
                    {
                        phone.InnerText = "1234567890";
                    }
                    else
                    {
                        phone.InnerText = ESBEmployee.phone;
                    }

                    XmlElement organizationId = doc.CreateElement("organizationId");
                    item.AppendChild(organizationId);
                    organizationId.InnerText = ESBEmployee.organizationId;

                    XmlElement duty = doc.CreateElement("duty");
                    item.AppendChild(duty);
                    duty.InnerText = ESBEmployee.duty;

                    XmlElement email = doc.CreateElement("email");
                    item.AppendChild(email);
                    email.InnerText = ESBEmployee.email;

                    XmlElement position = doc.CreateElement("position");
                    item.AppendChild(position);
                    position.InnerText = ESBEmployee.position;

                    XmlElement remark = doc.CreateElement("remark");
                    item.AppendChild(remark);
                    remark.InnerText = ESBEmployee.remark;

                    // FILED1 to FILED5 come from the record here, unlike the node message, which
                    // always writes them empty.
                    XmlElement FILED1 = doc.CreateElement("FILED1");
                    item.AppendChild(FILED1);
                    FILED1.InnerText = ESBEmployee.FILED1;

                    XmlElement FILED2 = doc.CreateElement("FILED2");
                    item.AppendChild(FILED2);
                    FILED2.InnerText = ESBEmployee.FILED2;

                    XmlElement FILED3 = doc.CreateElement("FILED3");
                    item.AppendChild(FILED3);
                    FILED3.InnerText = ESBEmployee.FILED3;

                    XmlElement FILED4 = doc.CreateElement("FILED4");
                    item.AppendChild(FILED4);
                    FILED4.InnerText = ESBEmployee.FILED4;

                    XmlElement FILED5 = doc.CreateElement("FILED5");
                    item.AppendChild(FILED5);
                    FILED5.InnerText = ESBEmployee.FILED5;
                }
                // The returned string holds one item per employee, in the list's order.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // The FaultException text is the fixed prefix followed by the original message.
                throw new System.ServiceModel.FaultException("创建ESBNodeXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }

        /// <summary>
        /// Single-record form of CreateESBEmployeeListXML with the SVC10008 header. It writes one
        /// item with the same fields and the same phone fallback, and a null ESBEmployee ends in a
        /// FaultException at the first property read.
        /// </summary>
        public string CreateESBEmployeeXML(ESBEmployee ESBEmployee, string TransactionID)
        {
            string _rtn = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(node);//节点创建

                XmlElement root = doc.CreateElement("ContractRoot");
                doc.AppendChild(root);

                XmlElement TcpCont = doc.CreateElement("TcpCont");
                root.AppendChild(TcpCont);

                XmlElement BusCode = doc.CreateElement("BusCode");
                TcpCont.AppendChild(BusCode);
                BusCode.InnerText = "BUS10060";

                XmlElement ServiceCode = doc.CreateElement("ServiceCode");
                TcpCont.AppendChild(ServiceCode);
                // The same service code as the list version, so one employee or many go under the
                // same header.
                ServiceCode.InnerText = "SVC10008";

                XmlElement ServiceContractVer = doc.CreateElement("ServiceContractVer");
                TcpCont.AppendChild(ServiceContractVer);
                ServiceContractVer.InnerText = "SVC1000820130719";

                XmlElement ActionCode = doc.CreateElement("ActionCode");
                TcpCont.AppendChild(ActionCode);
                ActionCode.InnerText = "0";

                XmlElement TransactionID_ = doc.CreateElement("TransactionID");
                TcpCont.AppendChild(TransactionID_);
                TransactionID_.InnerText = TransactionID;

                XmlElement ServiceLevel = doc.CreateElement("ServiceLevel");
                TcpCont.AppendChild(ServiceLevel);
                ServiceLevel.InnerText = "1";

                XmlElement SrcOrgID = doc.CreateElement("SrcOrgID");
                TcpCont.AppendChild(SrcOrgID);
                SrcOrgID.InnerText = "200001";

                XmlElement SrcSysID = doc.CreateElement("SrcSysID");
                TcpCont.AppendChild(SrcSysID);
                SrcSysID.InnerText = "2000010012";

                XmlElement SrcSysSign = doc.CreateElement("SrcSysSign");
                TcpCont.AppendChild(SrcSysSign);
                SrcSysSign.InnerText = "123";


                XmlElement DstOrgID = doc.CreateElement("DstOrgID");
                TcpCont.AppendChild(DstOrgID);
                DstOrgID.InnerText = "200000";

                XmlElement DstSysID = doc.CreateElement("DstSysID");
                TcpCont.AppendChild(DstSysID);
                DstSysID.InnerText = "2000000014";

                XmlElement ReqTime = doc.CreateElement("ReqTime");
                TcpCont.AppendChild(ReqTime);
                ReqTime.InnerText = "20130911110159";

                XmlElement RspDesc = doc.CreateElement("RspDesc");
                TcpCont.AppendChild(RspDesc);
                RspDesc.InnerText = "2000000003";

                XmlElement SvcCont = doc.CreateElement("SvcCont");
                root.AppendChild(SvcCont);

                // One item directly under SvcCont, with its children in the same order as one pass
                // of the list method's loop.
                XmlElement item = doc.CreateElement("item");
                SvcCont.AppendChild(item);

                XmlElement realName = doc.CreateElement("realName");
                item.AppendChild(realName);
                realName.InnerText = ESBEmployee.realName;

                XmlElement id = doc.CreateElement("id");
                item.AppendChild(id);
                id.InnerText = ESBEmployee.id;

                XmlElement sex = doc.CreateElement("sex");
                item.AppendChild(sex);
                sex.InnerText = ESBEmployee.sex;

                XmlElement phone = doc.CreateElement("phone");
                item.AppendChild(phone);
                // As in the list version, null or empty phone text is replaced by the fixed
                // literal, and anything else is copied as it is.
                if (string.IsNullOrEmpty(ESBEmployee.phone))
                {
                    phone.InnerText = "1234567890";
                }
                else
                {
                    phone.InnerText = ESBEmployee.phone;
                }

                XmlElement organizationId = doc.CreateElement("organizationId");
                item.AppendChild(organizationId);
                organizationId.InnerText = ESBEmployee.organizationId;

                XmlElement duty = doc.CreateElement("duty");
                item.AppendChild(duty);
                duty.InnerText = ESBEmployee.duty;

                XmlElement email = doc.CreateElement("email");
                item.AppendChild(email);
                email.InnerText = ESBEmployee.email;

                XmlElement position = doc.CreateElement("position");
                item.AppendChild(position);
                position.InnerText = ESBEmployee.position;

                XmlElement remark = doc.CreateElement("remark");
                item.AppendChild(remark);
                remark.InnerText = ESBEmployee.remark;

                XmlElement FILED1 = doc.CreateElement("FILED1");
                item.AppendChild(FILED1);
                FILED1.InnerText = ESBEmployee.FILED1;

                XmlElement FILED2 = doc.CreateElement("FILED2");
                item.AppendChild(FILED2);
                FILED2.InnerText = ESBEmployee.FILED2;

                XmlElement FILED3 = doc.CreateElement("FILED3");
                item.AppendChild(FILED3);
                FILED3.InnerText = ESBEmployee.FILED3;

                XmlElement FILED4 = doc.CreateElement("FILED4");
                item.AppendChild(FILED4);
                FILED4.InnerText = ESBEmployee.FILED4;

                XmlElement FILED5 = doc.CreateElement("FILED5");
                item.AppendChild(FILED5);
                FILED5.InnerText = ESBEmployee.FILED5;
                // OuterXml is taken straight after FILED5, so the item ends with the five FILED
                // elements and has no subItem children.
                _rtn = doc.OuterXml;

            }
            catch (Exception ex)
            {

                // Only the message of the original exception is kept, after the fixed prefix.
                throw new System.ServiceModel.FaultException("创建ESBNodeXML文件数据失败，原因：" + ex.Message);
            }
            return _rtn;
        }


        /// <summary>
        /// 获得ESB返回结果数据
        /// </summary>
        public ESBResult getResult(string SResult)
        {
            // The ESBResult is created before parsing and filled one field at a time. If a later
            // lookup fails, the partly filled object is dropped and only the FaultException
            // reaches the caller.
            ESBResult _rtn = new ESBResult();
            try
            {
                XmlDocument xd = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not fetch any external DTD or entity
                // the reply refers to; the reply is parsed from the string alone.
                xd.XmlResolver = null;
                // A null SResult, or text that is not well-formed XML, makes LoadXml throw, and
                // the catch turns that into a FaultException.
                xd.LoadXml(SResult);

                // GetElementsByTagName searches the whole document by name, and [0] takes the
                // first match in document order. When there is no match, [0] is null and reading
                // InnerText throws, so a reply without ActionCode, TransactionID, RspType or
                // RspCode fails the whole call.
                XmlNode xnActionCode = xd.GetElementsByTagName("ActionCode")[0];
                _rtn.ActionCode = xnActionCode.InnerText;

                XmlNode xnTransactionID = xd.GetElementsByTagName("TransactionID")[0];
                // The TransactionID comes from the reply, so the caller can compare it with the
                // one it put into the request.
                _rtn.TransactionID = xnTransactionID.InnerText;

                // RspType and RspCode are read the same way, and each is required for the call to
                // succeed.
                XmlNode xnRspType = xd.GetElementsByTagName("RspType")[0];
                _rtn.RspType = xnRspType.InnerText;

                XmlNode xnRspCode = xd.GetElementsByTagName("RspCode")[0];
                _rtn.RspCode = xnRspCode.InnerText;

                // SvcCont is optional. When present, its InnerText, which is the text of all its
                // descendants joined with no separator, becomes RspDesc. For example, a SvcCont
                // holding one child with x and another with y gives xy.
                XmlNode xnSvcCont = xd.GetElementsByTagName("SvcCont")[0];
                if (xnSvcCont != null)
                {
                    _rtn.RspDesc = xnSvcCont.InnerText;
                }

                // RspDesc is appended, not assigned, so SvcCont text xy followed by RspDesc text
                // ok gives xyok. When SvcCont is absent, the RspDesc text is added to whatever
                // initial value a new ESBResult holds.
                XmlNode xnRspDesc = xd.GetElementsByTagName("RspDesc")[0];
                if (xnRspDesc != null)
                {
                    _rtn.RspDesc += xnRspDesc.InnerText;
                }

            }
            catch (Exception ex)
            {
                // Any parse or lookup failure is reported as a FaultException with a fixed prefix
                // plus the original message; the original exception type is not kept.
                throw new System.ServiceModel.FaultException("getResult函数失败，原因：" + ex.Message);
            }
            // Reached only when the reply parsed and all four required tags were found.
            return _rtn;
        }
    }

}
