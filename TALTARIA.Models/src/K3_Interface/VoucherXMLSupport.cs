/*
 * Builds the XML for a Voucher_Bill and turns an XML reply into a CreateVoucherResult.
 * CreateVoucherXML writes a Bill root holding one Rows element. That element contains the bill's
 * header fields as child elements, then Entry, Item and Explanation sections with one nested Rows
 * per list element. getResult loads a reply string and reads the first Status and first Error
 * element. The two methods share no state, and each one rethrows any exception as a FaultException
 * carrying only the original message text.
 */
using System;
using System.Xml;
using System.ServiceModel;

namespace TALTARIA.Models.K3_Interface
{
    /// <summary>
    /// Holds no fields, so one instance can be reused for any number of bills and replies.
    /// </summary>
    public class VoucherXMLSupport
    {
        /// <summary>
        /// Element names and order are fixed here. A bill with empty lists still yields empty
        /// Entry, Item and Explanation elements, but a null bill or a null list throws inside the
        /// try and comes out as a FaultException.
        /// </summary>
        public string CreateVoucherXML(Voucher_Bill _voucher_Bill)
        {
            // Overwritten from OuterXml on success; every failure throws, so callers never receive
            // this initial value on error.
            string xmlResult = "";
            try
            {
                XmlDocument xmlBill = new XmlDocument();
                // The declaration names utf-8, but OuterXml returns a .NET string, so the bytes
                // actually sent depend on how the caller encodes it.
                XmlNode node = xmlBill.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlBill.AppendChild(node);
                
                XmlElement rootElement = xmlBill.CreateElement("Bill");
                xmlBill.AppendChild(rootElement);

                // All header fields and the three sections sit under this single Rows element, not
                // directly under Bill.
                XmlElement RowsElement = xmlBill.CreateElement("Rows");
                rootElement.AppendChild(RowsElement);
                {
                    XmlElement eFTransSystemNumber = xmlBill.CreateElement("FTransSystemNumber");
                    RowsElement.AppendChild(eFTransSystemNumber);
                    // Each header value is written as text; InnerText escapes characters such as <
                    // and &, so values need no escaping beforehand.
                    eFTransSystemNumber.InnerText = _voucher_Bill.FTransSystemNumber;

                    XmlElement eFCompany = xmlBill.CreateElement("FCompany");
                    RowsElement.AppendChild(eFCompany);
                    eFCompany.InnerText = _voucher_Bill.FCompany;

                    XmlElement eAcctNo = xmlBill.CreateElement("AcctNo");
                    RowsElement.AppendChild(eAcctNo);
                    eAcctNo.InnerText = _voucher_Bill.AcctNo;

                    XmlElement eFTransType = xmlBill.CreateElement("FTransType");
                    RowsElement.AppendChild(eFTransType);
                    eFTransType.InnerText = _voucher_Bill.FTransType;

                    XmlElement eFTransBillID = xmlBill.CreateElement("FTransBillID");
                    RowsElement.AppendChild(eFTransBillID);
                    eFTransBillID.InnerText = _voucher_Bill.FTransBillID;

                    XmlElement eFTransBillNo = xmlBill.CreateElement("FTransBillNo");
                    RowsElement.AppendChild(eFTransBillNo);
                    eFTransBillNo.InnerText = _voucher_Bill.FTransBillNo;

                    XmlElement eFUser = xmlBill.CreateElement("FUser");
                    RowsElement.AppendChild(eFUser);
                    eFUser.InnerText = _voucher_Bill.FUser;

                    XmlElement eFDate = xmlBill.CreateElement("FDate");
                    RowsElement.AppendChild(eFDate);
                    eFDate.InnerText = _voucher_Bill.FDate;

                    XmlElement eFSubmitMan = xmlBill.CreateElement("FSubmitMan");
                    RowsElement.AppendChild(eFSubmitMan);
                    eFSubmitMan.InnerText = _voucher_Bill.FSubmitMan;

                    XmlElement eFGroup = xmlBill.CreateElement("FGroup");
                    RowsElement.AppendChild(eFGroup);
                    eFGroup.InnerText = _voucher_Bill.FGroup;

                    // Entry section: one nested Rows per Voucher_Entry in list order, each with
                    // eleven child elements.
                    XmlElement eEntry = xmlBill.CreateElement("Entry");
                    RowsElement.AppendChild(eEntry);
                    // Nothing here checks that FEntryNo values are unique or that the Item and
                    // Explanation rows' FEntryNo values match an entry.
                    foreach (var _entry in _voucher_Bill._entryList)
                    {
                        // Reuses the name Rows inside Entry, so a reader must go by nesting, not
                        // by name alone, to tell entry rows from the outer Rows.
                        XmlElement eEntry_Rows = xmlBill.CreateElement("Rows");
                        eEntry.AppendChild(eEntry_Rows);

                        XmlElement eFEntryNo = xmlBill.CreateElement("FEntryNo");
                        eEntry_Rows.AppendChild(eFEntryNo);
                        eFEntryNo.InnerText = _entry.FEntryNo;

                        XmlElement eProduct = xmlBill.CreateElement("Product");
                        eEntry_Rows.AppendChild(eProduct);
                        eProduct.InnerText = _entry.Product;

                        XmlElement eFName = xmlBill.CreateElement("FName");
                        eEntry_Rows.AppendChild(eFName);
                        eFName.InnerText = _entry.FName;

                        XmlElement eFPrice = xmlBill.CreateElement("FPrice");
                        eEntry_Rows.AppendChild(eFPrice);
                        // Price, quantity, amounts and rate are written exactly as given; there is
                        // no numeric formatting and no check that FAmount equals FPrice times
                        // FQty.
                        eFPrice.InnerText = _entry.FPrice;

                        XmlElement eFQty = xmlBill.CreateElement("FQty");
                        eEntry_Rows.AppendChild(eFQty);
                        eFQty.InnerText = _entry.FQty;

                        XmlElement eFAmount = xmlBill.CreateElement("FAmount");
                        eEntry_Rows.AppendChild(eFAmount);
                        eFAmount.InnerText = _entry.FAmount;

                        XmlElement eFAmountSTD = xmlBill.CreateElement("FAmountSTD");
                        eEntry_Rows.AppendChild(eFAmountSTD);
                        eFAmountSTD.InnerText = _entry.FAmountSTD;

                        XmlElement eFCurrency = xmlBill.CreateElement("FCurrency");
                        eEntry_Rows.AppendChild(eFCurrency);
                        eFCurrency.InnerText = _entry.FCurrency;

                        XmlElement eFRate = xmlBill.CreateElement("FRate");
                        eEntry_Rows.AppendChild(eFRate);
                        eFRate.InnerText = _entry.FRate;

                        XmlElement eFAccountNumber = xmlBill.CreateElement("FAccountNumber");
                        eEntry_Rows.AppendChild(eFAccountNumber);
                        eFAccountNumber.InnerText = _entry.FAccountNumber;

                        XmlElement eFAccountDC = xmlBill.CreateElement("FAccountDC");
                        eEntry_Rows.AppendChild(eFAccountDC);
                        eFAccountDC.InnerText = _entry.FAccountDC;
                    }

                    // Item section: one Rows per Voucher_Item carrying FItemType, FEntryNo,
                    // FItemNo and FItemName, in list order.
                    XmlElement eItem = xmlBill.CreateElement("Item");
                    RowsElement.AppendChild(eItem);
                    foreach (var _item in _voucher_Bill._itemList)
                    {
                        XmlElement eItem_Rows = xmlBill.CreateElement("Rows");
                        eItem.AppendChild(eItem_Rows);

                        XmlElement eFItemType = xmlBill.CreateElement("FItemType");
                        eItem_Rows.AppendChild(eFItemType);
                        eFItemType.InnerText = _item.FItemType;

                        XmlElement FEntryNo = xmlBill.CreateElement("FEntryNo");
                        eItem_Rows.AppendChild(FEntryNo);
                        FEntryNo.InnerText = _item.FEntryNo;

                        XmlElement eFItemNo = xmlBill.CreateElement("FItemNo");
                        eItem_Rows.AppendChild(eFItemNo);
                        eFItemNo.InnerText = _item.FItemNo;

                        XmlElement eFItemName = xmlBill.CreateElement("FItemName");
                        eItem_Rows.AppendChild(eFItemName);
                        eFItemName.InnerText = _item.FItemName;
                    }

                    // Explanation section, written last: one Rows per Voucher_Explanation with
                    // FEntryNo, ItemName and ItemValue.
                    XmlElement eExplanation = xmlBill.CreateElement("Explanation");
                    RowsElement.AppendChild(eExplanation);
                    foreach (var _explanation in _voucher_Bill._explanation)
                    {
                        XmlElement eExplanation_Rows = xmlBill.CreateElement("Rows");
                        eExplanation.AppendChild(eExplanation_Rows);

                        XmlElement eFEntryNo = xmlBill.CreateElement("FEntryNo");
                        eExplanation_Rows.AppendChild(eFEntryNo);
                        eFEntryNo.InnerText = _explanation.FEntryNo;

                        XmlElement eItemName = xmlBill.CreateElement("ItemName");
                        eExplanation_Rows.AppendChild(eItemName);
                        eItemName.InnerText = _explanation.ItemName;

                        XmlElement eItemValue = xmlBill.CreateElement("ItemValue");
                        eExplanation_Rows.AppendChild(eItemValue);
                        eItemValue.InnerText = _explanation.ItemValue;
                    }
                }

                // OuterXml includes the declaration and adds no indentation, so the result is a
                // single-line string.
                xmlResult = xmlBill.OuterXml;
            }
            catch (Exception ex)
            {
                // Only the message text survives; the original exception is not attached as an
                // inner exception, so its type and stack trace are lost.
                throw new FaultException("创建上传金蝶K3凭证文件数据失败，原因：" + ex.Message);
            }
            return xmlResult;
        }

        /// <summary>
        /// Expects well-formed XML with at least one Status and one Error element anywhere in it,
        /// and reads only the first of each. Example: if the first Status holds 1 and the first
        /// Error is empty, the result has Status "1" and Error "".
        /// </summary>
        public CreateVoucherResult getResult(string SResult)
        {
            CreateVoucherResult _result = new CreateVoucherResult();
            try
            {
                XmlDocument xmlResult = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities that the
                // reply refers to.
                xmlResult.XmlResolver = null;
                xmlResult.LoadXml(SResult);
                // If no Status element exists, index 0 of the empty list yields null and the
                // InnerText access throws, which the catch below turns into a FaultException.
                XmlNode node_Status = xmlResult.GetElementsByTagName("Status")[0];
                _result.Status = node_Status.InnerText;
                // Same for Error: a reply without an Error element fails the whole call even when
                // Status was read.
                XmlNode node_Error = xmlResult.GetElementsByTagName("Error")[0];
                _result.Error = node_Error.InnerText;
            }
            catch (Exception ex)
            {
                // Malformed XML, a null string and a missing element all end up here, with only
                // the message text passed on.
                throw new FaultException("getResult函数失败，原因：" + ex.Message);
            }
            return _result;
        
        }
    }
}
