/*
 * Input checks for each stage of a repair order on the accept edit form, plus the handlers around
 * them. ValidateAccept, ValidateDetect, ValidateProcess and ValidateTake each walk their stage's
 * controls in a fixed order. Each shows a message box for the first rule broken and returns false,
 * or returns true once every rule holds. The SMS button makes a six-digit code, sends it through a
 * service proxy and starts timer1, which counts StartTime down and re-enables the button;
 * ValidateAccept later checks the typed code with valiCode. The up/down buttons step through IDS
 * and reload the record through InitFormData, and each service call closes its proxy on success or
 * aborts it on any exception.
 */
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.Utils;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Windows.Forms;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// Checks the accept stage. Rules run top to bottom and stop at the first failure, so only
        /// one message is ever shown per call. Reordering the checks changes which message the user
        /// sees first, but not whether the form passes.
        /// </summary>
        private bool ValidateAccept()
        {
            if (AcceptType.SelectedIndex < 0)
            {
                MessageBox.Show("保修类型不能为空!");
                return false;
            }
            if(LoanBeUse.SelectedIndex <0)
            {
                MessageBox.Show("备机使用不能为空!");
                return false;
            }
            if (CustomerChannel.SelectedIndex < 0)
            {
                MessageBox.Show("客户来源渠道不能为空!");
                return false;
            }

            // A non-warranty accept needs some pre-quote text here. Only emptiness is checked, not
            // whether the text is a number.
            if (AcceptType.Text == "非保修" && PreQuotedPrice.Text.Trim() == "")
            {
                MessageBox.Show("非保修请输入预报价金额!");
                return false;
            }

            // When IsValidate is unchecked, the SMS code is required. It must be exactly six
            // characters, matching the 100000–999999 codes that BtnSendSMS_Click produces, and
            // valiCode must accept it for the current mobile number. This check runs before the
            // later "mobile number not empty" check, so an empty mobile reaches valiCode first.
            if (!IsValidate.Checked)
            {
                if (TxtCode.Text.Trim().Equals(string.Empty))
                {
                    MessageBox.Show("验证码不能为空!");
                    return false;
                }
                if (TxtCode.Text.Trim().Length != 6)
                {
                    MessageBox.Show("无效验证码!");
                    return false;
                }
                if (!valiCode(CustomerMobile.Text.Trim()))
                {
                    MessageBox.Show("验证码无效或已过期!");
                    return false;
                }
            }
            // The arrival time is required and must parse with DateTime.TryParse under the current
            // culture. The format shown in the message is not enforced; any text TryParse accepts
            // passes.
            string text1 = UnitArrivedTime.Text.Trim();

            if(text1!="")
            {
                DateTime dateTime1;

                if (!DateTime.TryParse(text1, out dateTime1))
                {
                    MessageBox.Show("到店时间(yyyy-MM-dd HH:ss:mm)格式无效!");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("到店时间(yyyy-MM-dd HH:ss:mm)不能为空!");
                return false;
            }

            // The selected product type must match an entry in ProductTypeInfoList by its Names
            // property. The match is exact text against ProductType.Text.
            if (ProductTypeInfoList.Where(o => o.Names == ProductType.Text).IsNull())
            {
                MessageBox.Show("受理的产品类型【" + ProductType.Text + "】不允许受理!");
                return false;
            }

            // Takes the first matching entry. Its HasIMEI flag decides whether IMEI and MSN are
            // required.
            ProductTypeInfo productType = ProductTypeInfoList.Where(o => o.Names == ProductType.Text).ToList()[0];

            if (productType != null && productType.HasIMEI)
            {
                string text = IMEI.Text.Trim();

                string text2 = MSN.Text.Trim();

                if (IMEI.Text.Trim().Equals(""))
                {
                    MessageBox.Show("IMEI不能为空!");
                    return false;
                }
                if (MSN.Text.Trim().Equals(""))
                {
                    MessageBox.Show("MSN不能为空!");
                    return false;
                }

                // Only MSN goes through ConvertHelper.isIMEIRegular. IMEI is checked for emptiness
                // only.
                if (!ConvertHelper.isIMEIRegular(MSN.Text.Trim()))
                {
                    MessageBox.Show("MSN输入了非法的字符串!");

                    return false;
                }
            }




            if (ProductNames.SelectedIndex < 0)
            {
                MessageBox.Show("产品名称不能为空!");
                return false;
            }
            // Purchase date is optional. When text is present it must still parse as a DateTime.
            string text3 = BuyDate.Text.Trim();

            if (text3 != "")
            {
                DateTime dateTime2;
                if (!DateTime.TryParse(text3, out dateTime2))
                {
                    MessageBox.Show("购机日期(yyyy-mm-dd)格式无效!");
                    return false;
                }
            }

            if (Customer.Text.Trim().Equals(""))
            {
                MessageBox.Show("顾客姓名不能为空!");
                return false;
            }
            if (CustomerMobile.Text.Trim().Equals(""))
            {
                MessageBox.Show("手机号码不能为空!");
                return false;
            }
            if (CustomerType.SelectedIndex < 0)
            {
                MessageBox.Show("客户类型不能为空!");
                return false;
            }


            // SelectedIndex was checked as not negative just above, so SelectedItem is set here.
            // The two listed customer types require a repair-sending unit to be chosen in
            // NodeDealer.
            if (CustomerType.SelectedItem.ToString().Equals("经销商") || CustomerType.SelectedItem.ToString().Equals("寄修用户"))
            {
                if (NodeDealer.SelectedIndex < 0)
                {
                    MessageBox.Show("送修单位不能为空!");
                    return false;
                }
            }

            // For this customer type, the sender name in txtSender becomes mandatory.
            if (CustomerType.SelectedItem.ToString().Equals("APR转送"))
            {
                if (string.IsNullOrEmpty(txtSender.Text.Trim()))
                {
                    MessageBox.Show("客户类型为ARP转送，送修人不能为空!");
                    return false;
                }
            }

            if (FaceDescription.Text.Trim().Equals(""))
            {
                MessageBox.Show("外观状况不能为空!");
                return false;
            }
            if (FaultDescription.Text.Trim().Equals(""))
            {
                MessageBox.Show("问题描述故障不能为空!");
                return false;
            }
            if (ReproductionSteps.Text.Trim().Equals(""))
            {
                MessageBox.Show("重现步骤不能为空!");
                return false;
            }

            if (Solutions.Text.Trim().Equals(""))
            {
                MessageBox.Show("解决方案不能为空!");
                return false;
            }

            if (Engineer.SelectedIndex < 0)
            {
                MessageBox.Show("工程师不能为空!");
                return false;
            }

            // Province and city are checked by their Text, not their SelectedIndex, so any typed
            // text passes.
            if (string.IsNullOrEmpty(cbProvince.Text))
            {
                MessageBox.Show("Apple受理补录省市不能为空!");
                return false;
            }
            if(string.IsNullOrEmpty(cbCity.Text))
            {
                MessageBox.Show("Apple受理补录城市不能为空!");
                return false;
            }

            // AcceptNodeType is matched case-insensitively by substring. For example, "MONO_Store"
            // lowers to "mono_store" and contains "mono", so a tracking number is required.
            if (!string.IsNullOrEmpty(AcceptNodeType) && AcceptNodeType.ToLower().Contains("mono"))
            {
                if (string.IsNullOrEmpty(TrackingNumber.Text))
                {
                    MessageBox.Show("Mono网点，受理时必须要录入物流单号!");
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(AcceptNodeType) && AcceptNodeType.ToLower().Contains("mono"))
            {
                if (string.IsNullOrEmpty(TrackingNumber.Text))
                {
                    MessageBox.Show("Mono网点，受理时必须要录入物流单号!");
                    return false;
                }
            }

            // A node type containing the franchise-store text also requires a tracking number.
            if (!string.IsNullOrEmpty(AcceptNodeType) && AcceptNodeType.ToLower().Contains("加盟店"))
            {
                if (string.IsNullOrEmpty(TrackingNumber.Text))
                {
                    MessageBox.Show("接机网点，受理时必须要录入物流单号!");
                    return false;
                }
            }

            // This check uses Text.Contains rather than the exact SelectedItem match used above. A
            // mail-in customer therefore needs both a NodeDealer selection and a tracking number.
            if (CustomerType.Text.Contains("寄修用户"))
            {
                if (string.IsNullOrEmpty(TrackingNumber.Text))
                {
                    MessageBox.Show("寄修用户，受理时必须要录入物流单号!");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the detection stage. The else-if chain stops at the first empty required field,
        /// and dataGridView3 must hold at least one component-symptom row.
        /// </summary>
        private bool ValidateDetect()
        {
            if (DetectEngineer2.SelectedIndex < 0)
            {
                MessageBox.Show("工程师不能为空!");
                return false;
            }
            else if (DetectState.SelectedIndex < 0)
            {
                MessageBox.Show("检测状态不能为空!");
                return false;
            }
            else if (DetectResult.Text.Trim().Equals(""))
            {
                MessageBox.Show("检测故障不能为空!");
                return false;
            }
            else if (PreProcessMode.Text.Trim().Equals(""))
            {
                MessageBox.Show("预计处理方式不能为空!");
                return false;
            }
            else if (dataGridView3.Rows.Count == 0)
            {
                MessageBox.Show("组件症状不能为空!");
                return false;
            }
            else
            {
                // DetectState's items are expected to be DetectStateInfo. A different item type
                // gives null here and is reported as an empty detection state.
                DetectStateInfo detectStateInfo = DetectState.SelectedItem as DetectStateInfo;
                if (detectStateInfo == null)
                {
                    MessageBox.Show("检测状态不能为空!");
                    return false;
                }
                // A non-warranty detection needs a non-zero numeric pre-quote. The discount is
                // optional but must be numeric and strictly below the quote. For example, a quote
                // of 500 accepts a discount of 499.99 and rejects 500.
                if (detectStateInfo.Type == "非保修")
                {
                    // Text that is not a number counts as no quote.
                    decimal preQuotedPrice;
                    if (PreQuotedPrice2.Text.Trim().Equals("") || !decimal.TryParse(PreQuotedPrice2.Text.Trim(), out preQuotedPrice) || preQuotedPrice == decimal.Zero)
                    {
                        MessageBox.Show("预报价不能为空，且不能为零!");
                        return false;
                    }
                    if (!Discount.Text.Trim().Equals(""))
                    {
                        decimal discount;
                        if (!decimal.TryParse(Discount.Text.Trim(), out discount))
                        {
                            MessageBox.Show("折扣金额输入格式无效!");
                            return false;
                        }
                        // preQuotedPrice is definitely assigned at this point. The || chain above
                        // returns unless TryParse succeeded and the value is non-zero.
                        if (discount >= preQuotedPrice)
                        {
                            MessageBox.Show("折扣金额不能大于等于报价金额!");
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Checks the processing stage. The rules depend on the selected ProcessMode text: an
        /// external repair needs an out-send quote, and the two return-without-repair modes forbid
        /// drawing parts. Every other mode needs process codes, content and, when repair parts
        /// exist, part amounts that sum exactly to the quoted price.
        /// </summary>
        private bool ValidateProcess()
        {
            if (ProcessEngineer3.SelectedIndex < 0)
            {
                MessageBox.Show("处理工程师不能为空!");
                return false;
            }
            else if (ProcessMode.SelectedIndex < 0)
            {
                MessageBox.Show("处理方式不能为空!");
                return false;
            }
            else
            {
                string item = ProcessMode.SelectedItem.ToString();
                if (item.Equals("外送维修"))
                {
                    if (OutSendPrice.Text.Trim().Equals(""))
                    {
                        MessageBox.Show("外送报价不能为空!");
                        return false;
                    }
                }
                if (item.Equals("不修退回") || item.Equals("不换退回"))
                {
                    // For the return modes, every row in dataGridView2 must have the
                    // good-material-return ReturnProperty. A single row with any other value,
                    // including an empty cell, rejects the form.
                    if (dataGridView2.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dataGridViewRow in dataGridView2.Rows)
                        {
                            string returnProperty = Convert.ToString(dataGridViewRow.Cells["ReturnProperty"].Value);
                            if (returnProperty != "退好料")
                            {
                                MessageBox.Show("处理方式为不修退回或不换退回，不允许领料!");
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    if (dataGridView1.Rows.Count == 0)
                    {
                        MessageBox.Show("处理代码不能为空!");
                        return false;
                    }
                    if (ProcessContent.Text.Trim().Equals(""))
                    {
                        MessageBox.Show("处理内容不能为空!");
                        return false;
                    }
                    // Each part amount must be present and numeric, and the amounts are summed
                    // with decimal arithmetic. For example, parts of 120.50 and 79.50 give 200, so
                    // QuotedPrice must parse to 200; "200.00" also passes because decimal equality
                    // ignores trailing zeros.
                    if (DV_GSXRepairParts.Rows.Count > 0)
                    {
                        decimal partTotal = decimal.Zero;
                        foreach (DataGridViewRow dataGridViewRow in DV_GSXRepairParts.Rows)
                        {
                            string partAmount = Convert.ToString(dataGridViewRow.Cells["PartAmount"].Value);
                            if (string.IsNullOrEmpty(partAmount))
                            {
                                MessageBox.Show("维修零件的报价金额不能为空!");
                                return false;
                            }
                            if (!decimal.TryParse(partAmount, out decimal amount))
                            {
                                MessageBox.Show("维修零件的报价金额必须为有效数字（支持整数/小数）!");
                                return false;
                            }
                            partTotal += amount;
                        }
                        // A blank QuotedPrice fails TryParse here, which is why the message asks
                        // for 0 when there is no quote.
                        if (!decimal.TryParse(QuotedPrice.Text.Trim(), out decimal quotedPrice))
                        {
                            MessageBox.Show("确认报价格式错误，请输入有效的数字，如果没有报价请输入0!");
                            return false;
                        }
                        if (quotedPrice != partTotal)
                        {
                            MessageBox.Show(string.Format("维修零件的合计金额必须等于报价金额！\r\n合计金额：{0}\r\n报价金额：{1}", partTotal, quotedPrice));
                            return false;
                        }
                    }
                }
                // The detection state is read again because the processing rules depend on its
                // warranty type. A missing selection blocks processing even when every processing
                // field is filled.
                DetectStateInfo detectStateInfo = DetectState.SelectedItem as DetectStateInfo;
                if (detectStateInfo == null)
                {
                    MessageBox.Show("检测状态不能为空!");
                    return false;
                }
                // Only the "not repaired, returned" mode is exempt from the quote requirement for
                // non-warranty orders. The "not replaced, returned" mode still needs a quote.
                if (detectStateInfo.Type == "非保修" && !item.Equals("不修退回"))
                {
                    if (QuotedPrice.Text.Trim().Equals(""))
                    {
                        MessageBox.Show("报价不能为空!");
                        return false;
                    }
                }
                // Discount3 is optional; when filled it only has to parse as a decimal, and its
                // value is not compared with the quote here.
                if (!Discount3.Text.Trim().Equals("") && !decimal.TryParse(Discount3.Text.Trim(), out decimal _))
                {
                    MessageBox.Show("折扣金额输入格式无效!");
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Checks the pickup stage. VIPType index 0 counts the same as no selection, so the fee is
        /// checked only for items after the first. The process result text is always required.
        /// </summary>
        private bool ValidateTake()
        {
            if (VIPType.SelectedIndex > 0)
            {
                if (VIPFee.Text.Trim().Equals(""))
                {
                    MessageBox.Show("特服费用不能为空!");
                    return false;
                }
                if (!decimal.TryParse(VIPFee.Text.Trim(), out decimal _))
                {
                    MessageBox.Show("特服费用输入格式无效!");
                    return false;
                }
            }
            if (ProcessResult.Text.Trim().Equals(""))
            {
                MessageBox.Show("处理结果不能为空!");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Opens the accept-history dialog searching by the IMEI text. A blank IMEI does nothing,
        /// and the dialog result is ignored.
        /// </summary>
        private void lblIMEI_Click(object sender, EventArgs e)
        {
            string text = IMEI.Text.Trim();
            if (!(text == ""))
            {
                AcceptHistory acceptHistory = new AcceptHistory();
                acceptHistory.IsDialogMode = true;
                acceptHistory._ViewMode = "IMEI";
                acceptHistory._SearchText = text;
                if (acceptHistory.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Moves to the previous id in IDS. PreView mode fetches with node 0, and otherwise the
        /// logged-in employee's NodeID is passed.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            AcceptQueryServiceProxy acceptQueryServiceProxy = new AcceptQueryServiceProxy();
            AcceptPackInfo acceptPackInfo = null;
            try
            {
                acceptQueryServiceProxy.Open();
                if (PreView)
                {
                    // IndexOf finds the current id's position. At position 0 there is no previous
                    // record, so the proxy is closed before returning.
                    int num = IDS.IndexOf(id);
                    if (num == 0)
                    {
                        MessageBox.Show("当前已经是第一条！");
                        acceptQueryServiceProxy.Close();
                        return;
                    }
                    // The loop body runs once and breaks, so this loads only IDS[num - 1]. For
                    // example, with IDS = [7, 12, 19] and id 12, num is 1, and record 7 is fetched
                    // and becomes id.
                    for (int i = num; i < IDS.Count; i++)
                    {
                        acceptPackInfo = acceptQueryServiceProxy.GetAcceptPackInfo(IDS[i - 1], 0);
                        // id changes only after GetAcceptPackInfo returns, so a failed call leaves
                        // the current position unchanged.
                        id = IDS[i - 1];
                        break;
                    }
                }
                else
                {
                    int num2 = IDS.IndexOf(id);
                    if (num2 == 0)
                    {
                        MessageBox.Show("当前已经是第一条！");
                        acceptQueryServiceProxy.Close();
                        return;
                    }
                    for (int j = num2; j < IDS.Count; j++)
                    {
                        acceptPackInfo = acceptQueryServiceProxy.GetAcceptPackInfo(IDS[j - 1], SessionProvider.CurrentSession().LoginEmployee.NodeID);
                        id = IDS[j - 1];
                        break;
                    }
                }
                acceptQueryServiceProxy.Close();
            }
            catch (CommunicationException ex)
            {
                acceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex2)
            {
                acceptQueryServiceProxy.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            catch (Exception ex3)
            {
                acceptQueryServiceProxy.Abort();
                MessageBox.Show(ex3.Message);
                return;
            }
            // This line is reached only on success, because every catch returns. InitFormData
            // therefore never receives a record after a failed fetch.
            InitFormData(acceptPackInfo);
        }

        /// <summary>
        /// Moves to the next id in IDS; as in btnUp_Click, PreView mode fetches with node 0.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            AcceptQueryServiceProxy acceptQueryServiceProxy = new AcceptQueryServiceProxy();
            AcceptPackInfo acceptPackInfo = null;
            try
            {
                acceptQueryServiceProxy.Open();
                if (PreView)
                {
                    int num = IDS.IndexOf(id);
                    // At the last position there is no next record. With IDS = [7, 12, 19] and id
                    // 12, index 1 loads IDS[2] = 19.
                    if (num == IDS.Count - 1)
                    {
                        MessageBox.Show("当前已经是最后一条！");
                        acceptQueryServiceProxy.Close();
                        return;
                    }
                    for (int i = num; i < IDS.Count; i++)
                    {
                        acceptPackInfo = acceptQueryServiceProxy.GetAcceptPackInfo(IDS[i + 1], 0);
                        id = IDS[i + 1];
                        break;
                    }
                }
                else
                {
                    int num2 = IDS.IndexOf(id);
                    if (num2 == IDS.Count - 1)
                    {
                        MessageBox.Show("当前已经是最后一条！");
                        acceptQueryServiceProxy.Close();
                        return;
                    }
                    for (int j = num2; j < IDS.Count; j++)
                    {
                        acceptPackInfo = acceptQueryServiceProxy.GetAcceptPackInfo(IDS[j + 1], SessionProvider.CurrentSession().LoginEmployee.NodeID);
                        id = IDS[j + 1];
                        break;
                    }
                }
                acceptQueryServiceProxy.Close();
            }
            catch (CommunicationException ex)
            {
                acceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex2)
            {
                acceptQueryServiceProxy.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            catch (Exception ex3)
            {
                acceptQueryServiceProxy.Abort();
                MessageBox.Show(ex3.Message);
                return;
            }
            // Runs only when the fetch succeeded; every catch returns first.
            InitFormData(acceptPackInfo);
        }

        /// <summary>
        /// Opens the history dialog searching by the customer mobile number; a blank number does
        /// nothing.
        /// </summary>
        private void lblPhone_Click(object sender, EventArgs e)
        {
            string text = CustomerMobile.Text.Trim();
            if (!(text == ""))
            {
                AcceptHistory acceptHistory = new AcceptHistory();
                acceptHistory.IsDialogMode = true;
                acceptHistory._ViewMode = "Phone";
                acceptHistory._SearchText = text;
                if (acceptHistory.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Opens the history dialog searching by the invoice number; a blank invoice does nothing.
        /// </summary>
        private void lblInvoice_Click(object sender, EventArgs e)
        {
            string text = InvoiceNo.Text.Trim();
            if (!(text == ""))
            {
                AcceptHistory acceptHistory = new AcceptHistory();
                acceptHistory.IsDialogMode = true;
                acceptHistory._ViewMode = "InvoiceNo";
                acceptHistory._SearchText = text;
                if (acceptHistory.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// Opens the history dialog searching by the customer email; a blank email does nothing.
        /// </summary>
        private void lblEmail_Click(object sender, EventArgs e)
        {
            string text = CustomerEmail.Text.Trim();
            if (!(text == ""))
            {
                AcceptHistory acceptHistory = new AcceptHistory();
                acceptHistory.IsDialogMode = true;
                acceptHistory._ViewMode = "Email";
                acceptHistory._SearchText = text;
                if (acceptHistory.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }


        private void CopyChose_Click(object sender, EventArgs e)
        {
            CopyAcceptView copyAcceptView = new CopyAcceptView();
            copyAcceptView.ShowDialog();
        }


        /// <summary>
        /// Requires an 11-character mobile number; only the length is checked, not whether the
        /// characters are digits. The button is disabled and the countdown started before the send,
        /// so a failed send leaves the button waiting for timer1 to re-enable it.
        /// </summary>
        private void BtnSendSMS_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CustomerMobile.Text.Trim()) || CustomerMobile.Text.Trim().Length != 11)
            {
                MessageBox.Show("顾客手机号码格式错误！");
            }
            else
            {
                BtnSendSMS.Enabled = false;
                StartTime = 60;
                timer1.Start();
                string text;
                // Builds the code from 4 random bytes. The unsigned value mod 900000 lies in
                // 0–899999, and adding 100000 gives 100000–999999, always six digits. For example,
                // 1,234,567 mod 900000 is 334,567, giving "434567".
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                {
                    byte[] buffer = new byte[4];
                    random.GetBytes(buffer);
                    text = Convert.ToString(100000 + (int)(BitConverter.ToUInt32(buffer, 0) % 900000));
                }
                string str = "";

                string text2 = ProductType.Text;

                string phone = CustomerMobile.Text.Trim();

                // msg is a format string with two placeholders: the product text and the code.
                string message = string.Format(msg, str + text2, text);
                // The record sent with the SMS carries the phone, the code and an expiry five
                // minutes after the send time.
                ESMSInfo e2 = new ESMSInfo();
                e2.Phone = phone;
                e2.SendTime = DateTime.Now;
                e2.OverTime = DateTime.Now.AddMinutes(5.0);
                e2.AuthCode = text;
                SysavioSMSServiceProxy sysavioSMSServiceProxy = new SysavioSMSServiceProxy();

                string text3;
                try
                {
                    sysavioSMSServiceProxy.Open();
                    text3 = sysavioSMSServiceProxy.SendSMS(e2, message);
                    sysavioSMSServiceProxy.Close();
                }
                catch (CommunicationException ex)
                {
                    sysavioSMSServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (TimeoutException ex2)
                {
                    sysavioSMSServiceProxy.Abort();
                    MessageBox.Show(ex2.Message);
                    return;
                }
                catch (Exception ex3)
                {
                    sysavioSMSServiceProxy.Abort();
                    MessageBox.Show(ex3.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true when brandName exactly equals an entry in the logged-in employee's
        /// SMSValidateBrandArray. A null or empty array returns false. The loop does not stop
        /// early, but a single match is enough to make the result true.
        /// </summary>
        private bool valiBrand(string brandName)
        {
            if (SessionProvider.CurrentSession().LoginEmployee.SMSValidateBrandArray == null || SessionProvider.CurrentSession().LoginEmployee.SMSValidateBrandArray.Count() <= 0)
            {
                return false;
            }
            bool flag = false;
            string[] sMSValidateBrandArray = SessionProvider.CurrentSession().LoginEmployee.SMSValidateBrandArray;
            foreach (string a in sMSValidateBrandArray)
            {
                if (a.Equals(brandName))
                {
                    flag = true;
                }
            }
            return flag;
        }


        /// <summary>
        /// Each tick lowers StartTime by one and shows the remaining count on the button. When it
        /// reaches 0, the button text, width and Enabled state are restored and the timer stops,
        /// which ends the countdown started in BtnSendSMS_Click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
           
            this.StartTime--;
            if (this.StartTime == 0)
            {
                this.BtnSendSMS.Text = "重新获取验证码";
                this.BtnSendSMS.Width = 80;
                this.BtnSendSMS.Enabled = true;
                this.timer1.Stop();
                return;
            }
            this.BtnSendSMS.Text = this.StartTime.ToString() + "秒后，重新获取验证码";
        }

        /// <summary>
        /// The sender is an OvalShape whose Tag holds the tooltip text. hoverSeen stops repeated
        /// hover events from showing the tooltip again until MouseLeave resets it. The mouse
        /// position is converted to the parent's client coordinates so the tooltip appears under
        /// the cursor.
        /// </summary>
        private void ProgressOvalShape1_MouseHover(object sender, EventArgs e)
        {
            if ((sender as OvalShape).Tag != null && !hoverSeen)
            {
                hoverSeen = true;
                Point p = (sender as OvalShape).Parent.PointToClient(Control.MousePosition);
                toolTip1.Show((sender as OvalShape).Tag.ToString(), (sender as OvalShape).Parent, p);
            }
        }

        /// <summary>
        /// The tooltip is hidden only if one was shown, and hoverSeen is cleared either way so the
        /// next hover can show it again.
        /// </summary>
        private void ProgressOvalShape1_MouseLeave(object sender, EventArgs e)
        {
            if (hoverSeen)
            {
                toolTip1.Hide((sender as OvalShape).Parent);
            }
            hoverSeen = false;
        }

        private void btnCreateAppleRepair_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the file download view for this order, passing the serial number, the press number
        /// and the accepting node id.
        /// </summary>
        private void BtnFilePreview_Click(object sender, EventArgs e)
        {

            AcceptFileDownLoadView acceptFileDownLoadView = new AcceptFileDownLoadView();

            acceptFileDownLoadView.SerialNo = SerialNo.Text;
            acceptFileDownLoadView.PressNo = PressNo.Text;

            acceptFileDownLoadView.AcceptNodeID = _acceptNodeID;
            acceptFileDownLoadView.ShowDialog();
        }

        /// <summary>
        /// SelectionChangeCommitted is raised for user selections, not for DataSource changes made
        /// in code. Rebinding cbCity here therefore follows only the user's choice. The selected
        /// Province also supplies the region code shown in regionCode.
        /// </summary>
        private void cbProvince_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Province selectedItem = (Province)this.cbProvince.SelectedItem;


            this.cbCity.DataSource = selectedItem.GetCities();

            this.regionCode.Text = selectedItem.Code;
        }

        /// <summary>
        /// Fetches reported-symptom data for the MSN. It works only when NodeIsApplePosition is set
        /// on the employee's node and the MSN is not empty.
        /// </summary>
        private void BtnGetReportedSymptom_Click(object sender, EventArgs e)
        {


            if (!SessionProvider.CurrentSession().LoginEmployee.NodeIsApplePosition)
            {
                MessageBox.Show("苹果授权站点才可以操作此项");
                return;
            }

            if (string.IsNullOrEmpty(MSN.Text))
            {
                MessageBox.Show("受理的序列号不能为空");
                return;
            }
            // The lookup key comes from the trimmed MSN through getEEECodebyMSN.
            string eeeCode = getEEECodebyMSN(MSN.Text.Trim());

            AppleSymptomServiceProxy appleSymptomServiceProxy = new AppleSymptomServiceProxy();

            AppleAspGSXServiceProxy AppleAspGSX = new AppleAspGSXServiceProxy();

            try
            {

                appleSymptomServiceProxy.Open();

                AppleAspGSX.Open();

                // The remote session is created once and cached on the current session. Later
                // clicks reuse it until an expired-session error clears it below.
                if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                {

                    SessionProvider.CurrentSession()._AppleAspSesson = AppleAspGSX.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);

                }


                IList<AppleSymptomWithDetailInfo> _AppleSymptomWithDetailInfoList = appleSymptomServiceProxy.FindAppleSymptomsByEEECode(eeeCode);

                // Symptoms already stored for the code are used as they are. Only when none come
                // back are they created remotely, with the cached session, the employee id, the
                // "IPHONE" product text and the MSN.
                if (_AppleSymptomWithDetailInfoList == null || _AppleSymptomWithDetailInfoList.Count <= 0)
                {

                    _AppleSymptomWithDetailInfoList = appleSymptomServiceProxy.CreateAppleSymptoms(SessionProvider.CurrentSession()._AppleAspSesson, SessionProvider.CurrentSession().LoginEmployee.ID, "IPHONE", MSN.Text.Trim());

                }
                appleSymptomServiceProxy.Close();

                AppleAspGSX.Close();

                MessageBox.Show("获取GSX报告症状问题数据完成!");

            }
            catch (CommunicationException ex)
            {
                // An error whose message contains the session-expired text clears the cached
                // session, so the next click requests a new one. A timeout does not clear it.
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                AppleAspGSX.Abort();
                appleSymptomServiceProxy.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (TimeoutException ex2)
            {
                AppleAspGSX.Abort();
                appleSymptomServiceProxy.Abort();
                MessageBox.Show(ex2.Message);
            }
            catch (Exception ex3)
            {
                if (ex3.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                }
                AppleAspGSX.Abort();
                appleSymptomServiceProxy.Abort();
                MessageBox.Show(ex3.Message);
            }
        }
    }
}
