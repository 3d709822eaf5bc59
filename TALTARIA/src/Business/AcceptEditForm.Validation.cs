/*
 * Checks and drives the accept-edit form. The accept, detect, process and take checks each show
 * the first rule that fails in a message box and return false. Event handlers send SMS
 * verification codes, keep the material grid's return checkboxes in step with its ReturnProperty
 * text, page through the IDS list and open history lookups. Every service call follows one
 * pattern: open a proxy, call it, close it, and on any exception abort it and show the message.
 * BtnSendSMS_Click and timer1_Tick share StartTime for a resend countdown, and btnUp_Click and
 * btnDown_Click share id and IDS.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;
using System.Security.Cryptography;

using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.Utils;
using TALTARIA.Common;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.Common.Config;

using TALTARIA.Dialogs;
using System.Collections;
using Microsoft.VisualBasic.PowerPacks;

namespace TALTARIA.Business
{
    public partial class AcceptEditForm : Form
    {
        /// <summary>
        /// Sends a six-digit verification code by SMS to the customer's mobile, after checking the
        /// number and the product choice, and starts a 60-step countdown before the code can be
        /// sent again.
        /// </summary>
        private void BtnSendSMS_Click(object sender, EventArgs e)
        {
            // Only the length is checked: any trimmed text of exactly 11 characters passes, digits
            // or not, and the empty case also fails the length test.
            if (string.IsNullOrEmpty(CustomerMobile.Text.Trim()) || CustomerMobile.Text.Trim().Length != 11)
            {
                MessageBox.Show("顾客手机号码格式错误！");
                return;
            }
            if(ProductBrand.SelectedIndex<0 || ProductType.SelectedIndex<0)
            {
                MessageBox.Show("产品类型及品牌信息不能为空！");
                return;
            }
            // The button stays disabled until timer1_Tick counts StartTime down to zero, whether
            // or not the send below succeeds.
            BtnSendSMS.Enabled = false;
            StartTime = 60;
            timer1.Start();
            byte[] randomBytes = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }
            // The random uint is reduced modulo 900000 and shifted by 100000, so the code always
            // falls in 100000–999999 and has six digits; for example 1234567 % 900000 = 334567,
            // giving 434567. ValidateAccept relies on this length.
            string authCode = Convert.ToString(100000 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 900000));
            // Keeps the part of the brand value after the first '-'; for "12-Name" this gives
            // "Name", and with no '-' IndexOf returns -1, so the whole value is kept.
            string pbname = ProductBrand.SelectedValue.ToString().Substring(ProductBrand.SelectedValue.ToString().IndexOf("-")+1);
            string ptype = ProductType.SelectedValue.ToString();
            // The msg format string receives the brand name joined to the product type as {0} and
            // the code as {1}.
            string message = string.Format(msg, (pbname + ptype), authCode);

            string InvoicePhone = CustomerMobile.Text.Trim();
            

            ESMSInfo _model = new ESMSInfo();
            _model.Phone = InvoicePhone;
            _model.SendTime = DateTime.Now;
            // The record carries the code together with a window that ends five minutes after the
            // send time.
            _model.OverTime = DateTime.Now.AddMinutes(5);
            _model.AuthCode = authCode;
            SysavioSMSServiceProxy SysavioSMSProxy = new SysavioSMSServiceProxy();
            try
            {
                SysavioSMSProxy.Open();
                string result = SysavioSMSProxy.SendSMS(_model, message);
                SysavioSMSProxy.Close();
            }
            catch (CommunicationException ex)
            {
                // Close on a faulted WCF channel throws, so a failed call aborts the proxy
                // instead. The code is lost, but the countdown still runs.
                SysavioSMSProxy.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (TimeoutException ex)
            {
                SysavioSMSProxy.Abort();
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                SysavioSMSProxy.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 判断品牌是否要验证手机号码
        /// </summary>
        /// <param name="brandName"></param>
        /// <returns></returns>
        bool valiBrand(string brandName)
        {
            // Returns true only when the login employee's SMSValidateBrandArray holds an entry
            // exactly equal to brandName. The comparison is case-sensitive. A null or empty array
            // means no brand needs SMS verification.
            if (SessionProvider.CurrentSession().LoginEmployee.SMSValidateBrandArray == null || SessionProvider.CurrentSession().LoginEmployee.SMSValidateBrandArray.Count() <= 0)
            {
                return false;
            }
            else
            {
                bool result = false;
                // The loop does not stop at the first match; the result is the same, since a match
                // only ever sets result to true.
                foreach (string item in SessionProvider.CurrentSession().LoginEmployee.SMSValidateBrandArray)
                {
                    if (item.Equals(brandName))
                    {
                        result = true;
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Counts StartTime down on each tick. The button shows the remaining count until zero,
        /// then gets its resend caption, a width of 80 and is enabled again, and the timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            StartTime--;
            if (StartTime==0)
            {
                BtnSendSMS.Text = "重新获取验证码";
                BtnSendSMS.Width = 80;
                BtnSendSMS.Enabled = true;
                timer1.Stop();
            }
            else
                BtnSendSMS.Text = StartTime.ToString() + "秒后，重新获取验证码";
        }
        /// <summary>
        /// Keeps the two return checkboxes of a material row mutually exclusive and writes the
        /// matching ReturnProperty text. It skips header clicks, rows with nothing taken or
        /// returned, and host or mainboard rows once Progress reads 已完成.
        /// </summary>
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView2.CurrentCell == null) return;
            if (e.RowIndex == -1) return;

            if (dataGridView2.CurrentCell.RowIndex != -1)
            {
                string imei = Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["IMEI1"].Value);
                string detail = Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["ProductType1"].Value);

                
                // This check uses the text of ProductType1. The paint handler instead locks any
                // row with an IMEI once progress is complete.
                if ((detail.Contains("主机") || detail.Contains("主板")) && (Progress.Text == "已完成")) return;

                // The direct casts require the TakeNum and ReturnNum cells to hold boxed int
                // values.
                int TakeNum = (int)dataGridView2.Rows[e.RowIndex].Cells["TakeNum"].Value;
                int ReturnNum = (int)dataGridView2.Rows[e.RowIndex].Cells["ReturnNum"].Value;
                if (TakeNum == 0 && ReturnNum == 0) return;

                if (dataGridView2.CurrentCell.OwningColumn.Name.Equals("ReturnProperty1"))
                {
                    // On a content click the checkbox's new state is not yet committed to Value,
                    // so EditedFormattedValue is read to get the state the user just set.
                    bool isBad = (bool)dataGridView2.CurrentCell.EditedFormattedValue;
                    dataGridView2.CurrentRow.Cells["ReturnProperty2"].Value = !isBad;
                    dataGridView2.CurrentRow.Cells["ReturnProperty"].Value = isBad ? "退废料" : "退好料";
                }
                else if (dataGridView2.CurrentCell.OwningColumn.Name.Equals("ReturnProperty2"))
                {
                    // Here the local named isBad holds the state of the good-material box:
                    // checking it records 退好料 and clears ReturnProperty1.
                    bool isBad = (bool)dataGridView2.CurrentCell.EditedFormattedValue;
                    dataGridView2.CurrentRow.Cells["ReturnProperty1"].Value = !isBad;
                    dataGridView2.CurrentRow.Cells["ReturnProperty"].Value = isBad ? "退好料" : "退废料";
                }
            }

        }

        /// <summary>
        /// Sends the ID and ReturnProperty of every material row to UpdateMaterialInfo in one call.
        /// An empty grid sends nothing and shows no message.
        /// </summary>
        private void UpdateMaterialProperty()
        {
            if (dataGridView2.Rows.Count > 0)
            {
                IList<MaterialInfo> _MaterialInfos = new List<MaterialInfo>();
                foreach (DataGridViewRow dr in dataGridView2.Rows)
                {
                    MaterialInfo _ModelMaterialInfo = new MaterialInfo();
                    // Convert.ToInt32 gives 0 for a null cell and Convert.ToString gives "" for
                    // one, so rows with missing values are still sent.
                    _ModelMaterialInfo.ID = Convert.ToInt32(dr.Cells["MaterialID"].Value);
                    _ModelMaterialInfo.ReturnProperty = Convert.ToString(dr.Cells["ReturnProperty"].Value);   
                    _MaterialInfos.Add(_ModelMaterialInfo);
                }
                AcceptServiceProxy _AcceptServiceProxy = new AcceptServiceProxy();
                try
                {
                    _AcceptServiceProxy.Open();
                    _AcceptServiceProxy.UpdateMaterialInfo(_MaterialInfos);
                    _AcceptServiceProxy.Close();
                }
                catch (CommunicationException ex)
                {
                    _AcceptServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (TimeoutException ex)
                {
                    _AcceptServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                catch (Exception ex)
                {
                    _AcceptServiceProxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                // Reached only when no exception occurred, because each catch returns.
                MessageBox.Show("更新耗料属性完毕!");
            }
        }

        /// <summary>
        /// Runs each time a row is painted. It ticks the checkbox that matches the stored
        /// ReturnProperty text, then decides which rows the user may still edit.
        /// </summary>
        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string returnProperty = Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty"].Value);
            // Boxes are only ever set to true here, never cleared. A row whose text is neither
            // value keeps whatever the boxes already show.
            if (returnProperty.Equals("退废料"))
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].Value = true;
            else if (returnProperty.Equals("退好料"))
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].Value = true;
            //若收料文本框为空则 该单元格为不可编辑状态
            int TakeNum = (int)dataGridView2.Rows[e.RowIndex].Cells["TakeNum"].Value;
            int ReturnNum = (int)dataGridView2.Rows[e.RowIndex].Cells["ReturnNum"].Value;
            if (TakeNum == 0 && ReturnNum == 0)
            {
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].ReadOnly = true;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].ReadOnly = true;
            }
            else
            {
                // For rows with any quantity, IsReturn alone decides the lock; it must hold a
                // bool.
                bool isReturn = (bool)dataGridView2.Rows[e.RowIndex].Cells["IsReturn"].Value;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].ReadOnly = isReturn;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].ReadOnly = isReturn;
            }
            //主机如果完成 不允许修改
            string imei = Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["IMEI1"].Value);

            // Runs last, so it overrides the two cases above: any row with an IMEI1 value is
            // locked once progress is 已完成.
            if (!string.IsNullOrEmpty(imei) && Progress.Text == "已完成")
            {
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].ReadOnly = true;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].ReadOnly = true;
            }

        }

        /// <summary>
        /// Checks the accept stage in a fixed order and stops at the first failure. Verification
        /// codes are required only for brands listed by valiBrand, and only when IsValidate is
        /// unchecked.
        /// </summary>
        private bool ValidateAccept()
        {
            if (AcceptType.SelectedIndex < 0)
            {
                MessageBox.Show("客户受理需求不能为空!");
                return false;
            }
            if (ProductType.SelectedIndex < 0)
            {
                MessageBox.Show("产品类型不能为空!");
                return false;
            }
            if (ProductBrand.SelectedIndex < 0)
            {
                MessageBox.Show("品牌不能为空!");
                return false;
            }
            string unitarrivedtime = UnitArrivedTime.Text.Trim();
            if (unitarrivedtime != "")
            {
                DateTime dt;
                // DateTime.TryParse uses the current culture, so any format it accepts passes, not
                // just the one named in the message.
                if (!DateTime.TryParse(unitarrivedtime, out dt))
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
            //检查品牌和验证码是否匹配
            if (!IsValidate.Checked && valiBrand(ProductBrand.SelectedValue.ToString().Trim()))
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

                // valiCode receives the trimmed mobile number; the code text was already required
                // to be six characters, matching what BtnSendSMS_Click generates.
                if (!valiCode(CustomerMobile.Text.Trim()))
                {
                    MessageBox.Show("验证码无效或已过期!");
                    return false;
                }

            }
            // The cast requires the items of ProductType to be ProductTypeInfo. SelectedIndex was
            // already checked above, so SelectedItem is set.
            ProductTypeInfo _ModelProductTypeInfo = (ProductTypeInfo)ProductType.SelectedItem;
            if (_ModelProductTypeInfo.HasIMEI == true)
            {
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
                // MSN text must pass ConvertHelper.isIMEIRegular. IMEI itself is only required to
                // be non-empty.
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
            string buydate = BuyDate.Text.Trim();
            // The purchase date is optional, but if it is given it must parse as a date.
            if (buydate != "")
            {
                DateTime dt;
                if (!DateTime.TryParse(buydate, out dt))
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
            // Customers of type 经销商 or 寄修用户 must also name a sending unit in NodeDealer.
            if (CustomerType.SelectedItem.ToString().Equals("经销商") || CustomerType.SelectedItem.ToString().Equals("寄修用户"))
            {
                if (NodeDealer.SelectedIndex < 0)
                {
                    MessageBox.Show("送修单位不能为空!");
                    return false;
                }
            }
            if (FaceDescription.Text.Trim().Equals(""))
            {
                MessageBox.Show("实物外观描述不能为空!");
                return false;
            }
            if (FaultDescription.Text.Trim().Equals(""))
            {
                MessageBox.Show("顾客描述故障不能为空!");
                return false;
            }
            if (Engineer.SelectedIndex < 0)
            {
                MessageBox.Show("工程师不能为空!");
                return false;
            }
            // Any brand whose text contains 苹果 also needs province and city.
            if (ProductBrand.Text.IndexOf("苹果")>=0)
            {
                if (string.IsNullOrEmpty(cbProvince.Text))
                {
                    MessageBox.Show("Apple受理补录省市不能为空!");
                    return false;
                }
                if (string.IsNullOrEmpty(cbCity.Text))
                {
                    MessageBox.Show("Apple受理补录城市不能为空!");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Checks the detect stage: engineer, state, fault text, planned handling and at least one
        /// fault code. It then applies brand rules for 诺基亚, quote rules for non-warranty states,
        /// and code rules for Apple.
        /// </summary>
        private bool ValidateDetect()
        {
            if (DetectEngineer2.SelectedIndex < 0)
            {
                MessageBox.Show("工程师不能为空!");
                return false;
            }
            if (DetectState.SelectedIndex < 0)
            {
                MessageBox.Show("检测状态不能为空!");
                return false;
            }
            if (DetectResult.Text.Trim().Equals(""))
            {
                MessageBox.Show("检测故障不能为空!");
                return false;
            }
            if (PreProcessMode.Text.Trim().Equals(""))
            {
                MessageBox.Show("预计处理方式不能为空!");
                return false;
            }
            if (dataGridView3.Rows.Count == 0)
            {
                MessageBox.Show("故障代码不能为空!");
                return false;
            }

            //诺基亚检测的故障代码必须选择2个:3位和4位，并且前2位必须相同
            if (ProductBrand.Text.Contains("诺基亚"))
            {
                // Exactly two codes, one of 4 characters and one of 3, sharing their first two
                // characters. For example "1203" with "120" passes, while "1203" with "130" fails.
                // Two 4-character codes leave hitch3 empty and fail.
                if (dataGridView3.Rows.Count == 2)
                {
                    string hitch4 = "";
                    string hitch3 = "";
                    foreach (DataGridViewRow dr in dataGridView3.Rows)
                    {
                        string HitchCode = Convert.ToString(dr.Cells["HitchCode"].Value);
                        if (HitchCode.Length == 4)
                        {
                            hitch4 = HitchCode;
                        }

                        if (HitchCode.Length == 3)
                        {
                            hitch3 = HitchCode;
                        }
                    }

                    if (string.IsNullOrEmpty(hitch4))
                    {
                        MessageBox.Show("诺基亚品牌的故障代码必须选择主故障代码（4位的故障代码）!");
                        return false;
                    }

                    if (string.IsNullOrEmpty(hitch3))
                    {
                        MessageBox.Show("诺基亚品牌的故障代码必须选择附故障代码（3位的故障代码）!");
                        return false;
                    }
                    if (hitch4.Substring(0, 2) != hitch3.Substring(0, 2))
                    {
                        MessageBox.Show("诺基亚品牌的故障代码前两位必须相同!");
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("诺基亚品牌的故障代码必须选择两个，而且其中一个的故障代码是3位，和第一个故障代码要匹配!");
                    return false;
                }
            }

            //第2种情况:检测状态如果是非保修状态，则必须填入报价金额，并且折扣金额必须小于报价金额
            DetectStateInfo _DetectStateInfo = DetectState.SelectedItem as DetectStateInfo;
            if (_DetectStateInfo == null)
            {
                MessageBox.Show("检测状态不能为空!");
                return false;
            }
            if (_DetectStateInfo.Type == "非保修")
            {
                // Text that is not a number counts as no quote.
                decimal preQuotedPrice;
                if (PreQuotedPrice.Text.Trim().Equals("") || !decimal.TryParse(PreQuotedPrice.Text.Trim(), out preQuotedPrice) || preQuotedPrice <= 0)
                {
                    MessageBox.Show("预报价不能为空，且必须大于零!");
                    return false;
                }
                // The discount is optional. When it is given it must be below the quote: with a
                // quote of 200, a discount of 200 is rejected and 199.5 passes.
                if (!Discount.Text.Trim().Equals(""))
                {
                    decimal discount;
                    if (!decimal.TryParse(Discount.Text.Trim(), out discount))
                    {
                        MessageBox.Show("折扣金额输入格式无效!");
                        return false;
                    }
                    if (discount >= preQuotedPrice)
                    {
                        MessageBox.Show("折扣金额不能大于等于报价金额!");
                        return false;
                    }
                }
            }

            //第3中情形，苹果经销商在检测时（苹果手机非主机单件的情形下）
            //报告症状编号和报告问题编号是必须项

            if (SessionProvider.CurrentSession().LoginEmployee.NodeIsApplePosition && ProductBrand.Text.IndexOf("苹果") >= 0 && ProductType.Text.IndexOf("附件") < 0)
            {
                if (string.IsNullOrEmpty(ReportedSymptomCode.Text.Trim()))
                {
                    MessageBox.Show("Apple检测补录报告症状不能为空!");
                    return false;
                }
                if (string.IsNullOrEmpty(ReportedIssueCode.Text.Trim()))
                {
                    MessageBox.Show("Apple检测补录报告问题不能为空!");
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Checks the process stage. The chosen ProcessMode decides which fields are required, and
        /// a non-warranty detect state also requires a final quote.
        /// </summary>
        private bool ValidateProcess()
        {
            if (ProcessEngineer3.SelectedIndex < 0)
            {
                MessageBox.Show("处理工程师不能为空!");
                return false;
            }
            if (ProcessMode.SelectedIndex < 0)
            {
                MessageBox.Show("处理方式不能为空!");
                return false;
            }
            // ProcessMode items are compared by their ToString text, so the mode names below must
            // match it exactly.
            string processmode = ProcessMode.SelectedItem.ToString();
            if (processmode.Equals("现场换机"))
            {
                if (NewSoftwareVersion.Text.Trim().Equals(""))
                {
                    MessageBox.Show("新软件版本不能为空!");
                    return false;
                }
            }
            else if (processmode.Equals("外送维修"))
            {
                if (OutSendPrice.Text.Trim().Equals(""))
                {
                    MessageBox.Show("外送报价不能为空!");
                    return false;
                }
            }
            // For the two return-without-repair modes, every material row must already be marked
            // 退好料. Any other value, including empty, rejects the save. These modes need no process
            // code or process content.
            if (processmode.Equals("不修退回") || processmode.Equals("不换退回"))
            {
                if (dataGridView2.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dataGridView2.Rows)
                    {
                        string ReturnProperty = Convert.ToString(dr.Cells["ReturnProperty"].Value);
                        if (ReturnProperty != "退好料")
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
            }

            DetectStateInfo _DetectStateInfo = DetectState.SelectedItem as DetectStateInfo;
            if (_DetectStateInfo == null)
            {
                MessageBox.Show("检测状态不能为空!");
                return false;
            }
            // Non-warranty orders need a quote unless the mode is 不修退回; 不换退回 still requires one.
            if (_DetectStateInfo.Type == "非保修")
            {
                if (processmode.Equals("不修退回"))
                {

                }
                else
                {
                    if (QuotedPrice.Text.Trim().Equals(""))
                    {
                        MessageBox.Show("报价不能为空!");
                        return false;
                    }
                }
            }
            decimal discount;
            // Discount3 only has to parse when it is present. The parsed value is not compared
            // with the quote here, unlike the detect-stage discount.
            if (!Discount3.Text.Trim().Equals("") && !decimal.TryParse(Discount3.Text.Trim(), out discount))
            {
                MessageBox.Show("折扣金额输入格式无效!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires a numeric special-service fee only when VIPType has an index above 0. No
        /// selection (-1) and the first entry (0) both skip the check.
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
                decimal fee;
                if (!decimal.TryParse(VIPFee.Text.Trim(), out fee))
                {
                    MessageBox.Show("特服费用输入格式无效!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Opens AcceptHistory as a dialog filtered by the trimmed IMEI. Empty text opens nothing,
        /// and the dialog result is not used.
        /// </summary>
        private void lblIMEI_Click(object sender, EventArgs e)
        {
            string searchText = IMEI.Text.Trim();
            if (searchText == "")
                return;
            AcceptHistory _AcceptHistory = new AcceptHistory();
            _AcceptHistory.IsDialogMode = true;
            _AcceptHistory._ViewMode = "IMEI";
            _AcceptHistory._SearchText = searchText;
            if (_AcceptHistory.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Loads the previous entry of IDS relative to id. PreView passes 0 as the node to
        /// GetAcceptPackInfo, otherwise the login employee's NodeID. The form is refilled only
        /// after the proxy is closed.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            AcceptQueryServiceProxy _AcceptQueryServiceProxy = new AcceptQueryServiceProxy();
            AcceptPackInfo _AcceptPackInfo = null;
            try
            {
                _AcceptQueryServiceProxy.Open();
                if (PreView)
                {
                    int CurrentID = IDS.IndexOf(id);
                    if (CurrentID == 0)
                    {
                        MessageBox.Show("当前已经是第一条！");
                        // The proxy is closed before the early return, because the normal Close
                        // call below is skipped.
                        _AcceptQueryServiceProxy.Close();
                        return;
                    }
                    // The loop body runs at most once because of the break. Its only effect is to
                    // load IDS[CurrentID - 1] and make it the new id.
                    for (int i = CurrentID; i < IDS.Count; i++)
                    {
                        _AcceptPackInfo = _AcceptQueryServiceProxy.GetAcceptPackInfo(IDS[i - 1], 0);
                        // id is assigned only after the fetch returns, so a failed call leaves the
                        // current position unchanged.
                        id = IDS[i - 1];
                        break;
                    }
                }
                else
                {
                    int CurrentID = IDS.IndexOf(id);
                    if (CurrentID == 0)
                    {
                        MessageBox.Show("当前已经是第一条！");
                        _AcceptQueryServiceProxy.Close();
                        return;
                    }
                    for (int i = CurrentID; i < IDS.Count; i++)
                    {
                        _AcceptPackInfo = _AcceptQueryServiceProxy.GetAcceptPackInfo(IDS[i - 1], SessionProvider.CurrentSession().LoginEmployee.NodeID);
                        id = IDS[i - 1];
                        break;
                    }
                }
                _AcceptQueryServiceProxy.Close();
            }

            catch (CommunicationException ex)
            {
                _AcceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                _AcceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                _AcceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // InitFormData runs outside the try, so exceptions it throws are not caught by the
            // handlers above.
            InitFormData(_AcceptPackInfo);
        }

        /// <summary>
        /// Mirror of btnUp_Click: it loads IDS[CurrentID + 1] and stops with a message when id is
        /// the last entry.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            AcceptQueryServiceProxy _AcceptQueryServiceProxy = new AcceptQueryServiceProxy();
            AcceptPackInfo _AcceptPackInfo = null;
            try
            {
                _AcceptQueryServiceProxy.Open();
                if (PreView)
                {
                    int CurrentID = IDS.IndexOf(id);
                    if (CurrentID == IDS.Count - 1)
                    {
                        MessageBox.Show("当前已经是最后一条！");
                        _AcceptQueryServiceProxy.Close();
                        return;
                    }
                    for (int i = CurrentID; i < IDS.Count; i++)
                    {
                        _AcceptPackInfo = _AcceptQueryServiceProxy.GetAcceptPackInfo(IDS[i + 1], 0);
                        id = IDS[i + 1];
                        break;
                    }
                }
                else
                {
                    int CurrentID = IDS.IndexOf(id);
                    if (CurrentID == IDS.Count - 1)
                    {
                        MessageBox.Show("当前已经是最后一条！");
                        _AcceptQueryServiceProxy.Close();
                        return;
                    }
                    for (int i = CurrentID; i < IDS.Count; i++)
                    {
                        _AcceptPackInfo = _AcceptQueryServiceProxy.GetAcceptPackInfo(IDS[i + 1], SessionProvider.CurrentSession().LoginEmployee.NodeID);
                        id = IDS[i + 1];
                        break;
                    }
                }
                _AcceptQueryServiceProxy.Close();
            }
            catch (CommunicationException ex)
            {
                _AcceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                _AcceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                _AcceptQueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            InitFormData(_AcceptPackInfo);
        }

        /// <summary>
        /// Same lookup as lblIMEI_Click, filtered by the trimmed mobile number in Phone mode.
        /// </summary>
        private void lblPhone_Click(object sender, EventArgs e)
        {
            string searchText = CustomerMobile.Text.Trim();
            if (searchText == "")
                return;

            AcceptHistory _AcceptHistory = new AcceptHistory();
            _AcceptHistory.IsDialogMode = true;
            _AcceptHistory._ViewMode = "Phone";
            _AcceptHistory._SearchText = searchText;
            if (_AcceptHistory.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Same lookup, filtered by the trimmed invoice number in InvoiceNo mode.
        /// </summary>
        private void lblInvoice_Click(object sender, EventArgs e)
        {
            string searchText = InvoiceNo.Text.Trim();
            if (searchText == "")
                return;

            AcceptHistory _AcceptHistory = new AcceptHistory();
            _AcceptHistory.IsDialogMode = true;
            _AcceptHistory._ViewMode = "InvoiceNo";
            _AcceptHistory._SearchText = searchText;
            if (_AcceptHistory.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Same lookup, filtered by the trimmed customer email in Email mode.
        /// </summary>
        private void lblEmail_Click(object sender, EventArgs e)
        {
            string searchText = CustomerEmail.Text.Trim();
            if (searchText == "")
                return;

            AcceptHistory _AcceptHistory = new AcceptHistory();
            _AcceptHistory.IsDialogMode = true;
            _AcceptHistory._ViewMode = "Email";
            _AcceptHistory._SearchText = searchText;
            if (_AcceptHistory.ShowDialog() == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Opens CopyAcceptView as a modal dialog and ignores its result.
        /// </summary>
        private void CopyChose_Click(object sender, EventArgs e)
        {
            CopyAcceptView _CopyAcceptView = new CopyAcceptView();
            _CopyAcceptView.ShowDialog();
        }

        /// <summary>
        /// Shows the shape's Tag text as a tooltip at the cursor. hoverSeen makes it appear once
        /// per hover until MouseLeave resets the flag. Shapes without a Tag show nothing.
        /// </summary>
        private void ProgressOvalShape1_MouseHover(object sender, EventArgs e)
        {
            if ((sender as OvalShape).Tag != null && !hoverSeen)
            {
                hoverSeen = true;

                // The screen cursor position is converted into the client coordinates of the
                // shape's parent container, which is where the tooltip is shown.
                Point loc = (sender as OvalShape).Parent.PointToClient(System.Windows.Forms.Cursor.Position);
                toolTip1.Show((sender as OvalShape).Tag.ToString(), (sender as OvalShape).Parent, loc);
            }
        }

        /// <summary>
        /// Hides the tooltip only if one was shown, then clears hoverSeen so the next hover can
        /// show it again.
        /// </summary>
        private void ProgressOvalShape1_MouseLeave(object sender, EventArgs e)
        {
            if (hoverSeen)
                toolTip1.Hide((sender as OvalShape).Parent);
            hoverSeen = false;
        }
        #region 2012.11.26 苹果补录受理功能
        /// <summary>
        /// Clears the GSX tab, then fills it from AppleRepairInfo and binds the part details to
        /// RepairPartDetails. Names are joined last name first with no separator. The new serial
        /// number stays editable only while empty. Dates equal to DateTime.MinValue are left blank.
        /// The mark-complete button is shown only when AcceptNode matches the login employee's
        /// NodeNames.
        /// </summary>
        private void InitTabPageGSX(AppleRepairPackInfo _AppleRepairPackInfo)
        {
            FormsUtil.ClearForm(tabPageGSX);
            tb_coverageStatus.Text = _AppleRepairPackInfo.AppleRepairInfo.coverageStatus;
            tb_createDate.Text = _AppleRepairPackInfo.AppleRepairInfo.createDate.ToShortDateString();
            tb_customerAddress.Text = _AppleRepairPackInfo.AppleRepairInfo.addressLine1;
            tb_customerMobile.Text = _AppleRepairPackInfo.AppleRepairInfo.primaryPhone;
            tb_customerName.Text = _AppleRepairPackInfo.AppleRepairInfo.customerLastName + _AppleRepairPackInfo.AppleRepairInfo.customerFirstName;
            tb_newSerialNumber.Text = _AppleRepairPackInfo.AppleRepairInfo.newSerialNumber;
            if (string.IsNullOrEmpty(tb_newSerialNumber.Text))
            {
                tb_newSerialNumber.ReadOnly = false;
            }
            else
            {
                tb_newSerialNumber.ReadOnly = true;
            }
            tb_repairStatus.Text = _AppleRepairPackInfo.AppleRepairInfo.repairStatus;
            tb_partnerName.Text = _AppleRepairPackInfo.AppleRepairInfo.partnerName;
            tb_pConfigDescription.Text = _AppleRepairPackInfo.AppleRepairInfo.configDescription;
            tb_purchaseOrderNumber.Text = _AppleRepairPackInfo.AppleRepairInfo.purchaseOrderNumber;
            tb_repairCategory.Text = _AppleRepairPackInfo.AppleRepairInfo.repairCategory;
            tb_repairConfirmationNumber.Text = _AppleRepairPackInfo.AppleRepairInfo.repairConfirmationNumber;
            tb_repairNote.Text = _AppleRepairPackInfo.AppleRepairInfo.notes;
            tb_RepairNumber.Text = _AppleRepairPackInfo.AppleRepairInfo.repairNumber;
            tb_repairStatus.Text = _AppleRepairPackInfo.AppleRepairInfo.repairStatus;
            tb_serialNumber.Text = _AppleRepairPackInfo.AppleRepairInfo.serialNumber;
            tb_shipToCode.Text = _AppleRepairPackInfo.AppleRepairInfo.shipToCode;
            tb_userName.Text = _AppleRepairPackInfo.AppleRepairInfo.userLastName + _AppleRepairPackInfo.AppleRepairInfo.userFirstName;
            if (!_AppleRepairPackInfo.AppleRepairInfo.TabGetNowDate.Equals(DateTime.MinValue))
                tb_TabGetNowDate.Text = _AppleRepairPackInfo.AppleRepairInfo.TabGetNowDate.ToShortDateString();
            if (!_AppleRepairPackInfo.AppleRepairInfo.TabCompleteDate.Equals(DateTime.MinValue))
                tb_TabCompleteDate.Text = _AppleRepairPackInfo.AppleRepairInfo.TabCompleteDate.ToShortDateString();
            RepairPartDetails.DataSource = _AppleRepairPackInfo.AppleRepairDetailInfos;
            btn_MarkComplete.Visible = false;
            if (AcceptNode.Text.Equals(SessionProvider.CurrentSession().LoginEmployee.NodeNames))
            {
                btn_MarkComplete.Visible = true;
            }
        }
        #endregion
    }
}
