
/*
 * Builds the service DTOs for each stage of a repair intake from the form's controls and sends
 * them through WCF proxies. btnSubmit_Click picks Create, Detect, Process or Take from the
 * progress text. Each of these validates, gathers a DTO, then opens a proxy, calls it and closes
 * it. Any failure aborts the proxy, shows the message and returns, and a success reloads the form
 * through InitFormData. The gathering methods return null after showing a message when a grid
 * holds duplicate codes, and every caller stops on null. The shared id field names the intake
 * record, and Create and UpdateAcceptInfo reset it from the service's reply.
 */
using TALTARIA.Common;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.IServices.DTO;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.Drawing.Printing;
using TALTARIA.Dialogs;

namespace TALTARIA.Business
{
    public partial class AcceptEditForm : Form
    {
        /// <summary>
        /// Gathers the detection-stage values for Detect and UpdateDetectInfo. Both callers run
        /// ValidateDetect first, so a detection state is expected to be selected by the time the
        /// cast below runs.
        /// </summary>
        private AcceptPackInfo GetDetectInfo()
        {
            AcceptPackInfo packInfo = new AcceptPackInfo();

            // 受理ID
            AcceptInfo acceptInfo = new AcceptInfo();
            acceptInfo.ID = id;
            // The `as` cast gives null if the selected item is not a DetectStateInfo, and the next
            // lines read its fields directly.
            DetectStateInfo detectState = DetectState.SelectedItem as DetectStateInfo;
            acceptInfo.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            acceptInfo.detectStateID = detectState.ID;
            acceptInfo.detectStateNames = detectState.Names;
            acceptInfo.detectStateType = detectState.Type;
            acceptInfo.DetectEngineer = DetectEngineer2.SelectedItem.ToString();
            acceptInfo.DetectResult = DetectResult.Text.Trim();
            acceptInfo.PreProcessMode = PreProcessMode.Text.Trim();
            acceptInfo.IsConfirm = IsConfirm1.Checked;
            acceptInfo.SoftwareVersion = SoftwareVersion2.Text.Trim();
            // An empty pre-quote leaves both prices unset. A filled one is parsed and copied into
            // QuotedPrice, so the service sees the same figure in both fields.
            if (PreQuotedPrice.Text.Trim() != "") {
                acceptInfo.PreQuotedPrice = Decimal.Parse(PreQuotedPrice.Text);
                acceptInfo.QuotedPrice = acceptInfo.PreQuotedPrice;// 提前报价等于报价
            }
            if (Discount.Text.Trim() != "") acceptInfo.Discount = decimal.Parse(Discount.Text.Trim());
            // Receivable is quote minus discount. For example, a quote of 300 with a discount of
            // 50 gives 250.
            acceptInfo.ReceivablePrice = acceptInfo.QuotedPrice - acceptInfo.Discount;
            // These are the same three checks that BtnGetReportedSymptom_Click applies: an
            // authorised login node, brand text containing 苹果, and a product type without 附件.
            if (SessionProvider.CurrentSession().LoginEmployee.NodeIsApplePosition) {
                if (ProductBrand.Text.IndexOf("苹果") >= 0 && ProductType.Text.IndexOf("附件") < 0)
                {
                    // The display text is copied only when its code box is filled, so a symptom or
                    // issue is never sent without its code.
                    if (!string.IsNullOrEmpty(ReportedSymptomCode.Text))
                    {
                        acceptInfo.ReportedSymptom = ReportedSymptom.Text;
                        acceptInfo.ReportedSymptomCode = ReportedSymptomCode.Text;
                    }

                    if (!string.IsNullOrEmpty(ReportedIssueCode.Text))
                    {
                        acceptInfo.ReportedIssue = ReportedIssue.Text;
                        acceptInfo.ReportedIssueCode = ReportedIssueCode.Text;
                    }
                }
                
            }
            

            // EndEdit commits the cell being typed in, so its value is included when the rows are
            // read below.
            dataGridView3.EndEdit();
            if (dataGridView3.Rows.Count > 0)
            {
                IList<FaultDetailInfo> fdis = new List<FaultDetailInfo>();
                foreach (DataGridViewRow r in dataGridView3.Rows)
                {
                    FaultDetailInfo v = new FaultDetailInfo();
                    v.AcceptID = id;
                    // Convert.ToInt32 turns a null cell into 0, and Convert.ToString turns a null
                    // cell into an empty string.
                    v.FaultCodeID = Convert.ToInt32(r.Cells["FaultCodeID"].Value);
                    v.FaultCodeHitchCode = Convert.ToString(r.Cells["HitchCode"].Value);
                    v.FaultCodeFaultNote = Convert.ToString(r.Cells["FaultNote"].Value);
                    v.Note = Convert.ToString(r.Cells["FaultCodeNote"].Value);
                    fdis.Add(v);
                }

                // Rows are grouped by hitch code and any group with more than one row counts as a
                // duplicate. Two rows with code "A01" stop the save, and so do two rows with an
                // empty code, because both read as "".
                var query = fdis.GroupBy(a => a.FaultCodeHitchCode)
                    .Where(b => b.Count() > 1)
                    .Select(b => new { key = b.Key, val = b.Count() });
                if (query.Count() > 0)
                {
                    // Only the first duplicated code is named. The method then returns null, and
                    // the caller sends nothing.
                    MessageBox.Show(string.Format("故障代码:{0}不允许重复录入!", query.First().key));
                    return null;
                }      

                packInfo.FaultDetailInfos = fdis;
                packInfo.AcceptInfo = acceptInfo;
            }
            return packInfo;
        }
        /// <summary>
        /// Gathers the processing-stage values, repair-code rows and material rows for Process and
        /// UpdateProcessInfo. It returns null when a repair code is entered twice.
        /// </summary>
        private AcceptPackInfo1 GetProcessInfo()
        {
            AcceptPackInfo1 packInfo = new AcceptPackInfo1();
            AcceptInfo update = new AcceptInfo();
            update.ID = id;
            update.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            // 处理方式
            if (ProcessMode.SelectedItem != null)
                update.ProcessMode = ProcessMode.SelectedItem.ToString();
            // 处理描述
            update.ProcessContent = ProcessContent.Text.Trim();
            // 处理软件版本
            update.NewSoftwareVersion = NewSoftwareVersion.Text.Trim();
            // 处理工程师
            if (ProcessEngineer3.SelectedItem != null)
                update.ProcessEngineer = ProcessEngineer3.SelectedItem.ToString();
            // 返厂维修：新IMEI和新MSN
            if (update.ProcessMode != null && update.ProcessMode.Equals("返厂维修") && NewIMEI.Text.Trim() != "") {
                // The new product, IMEI and MSN are taken only when the mode is 返厂维修 and a new
                // IMEI was typed. The direct (int) cast expects a product name to be selected.
                update.newProductID = (int)this.ProductNames.SelectedValue;
                update.NewIMEI = NewIMEI.Text.Trim();
                update.NewMSN = NewMSN.Text.Trim();
            }
            // 报价金额
            if (QuotedPrice.Text.Trim() != "")
            {
                // Decimal.Parse throws FormatException on non-numeric text, and that exception
                // leaves this method.
                update.QuotedPrice = Decimal.Parse(QuotedPrice.Text);
            }
            // The DTO is attached here, before the discount and prices are set. Because the same
            // object is referenced, the fields assigned below still reach the service.
            packInfo.AcceptInfo = update;
            // 优惠金额
            if (Discount3.Text.Trim() != "") update.Discount = Decimal.Parse(Discount3.Text.Trim());
            // 应收金额
            update.ReceivablePrice = update.QuotedPrice - update.Discount;
            // 外送报价
            string outSendPrice = OutSendPrice.Text.Trim();
            // An empty out-send price is sent as 0.
            update.OutSendPrice = outSendPrice == "" ? 0 : Decimal.Parse(outSendPrice);

            dataGridView1.EndEdit();
            if (dataGridView1.Rows.Count > 0)
            {
                IList<ProcessDetailInfo> pdis = new List<ProcessDetailInfo>();
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    ProcessDetailInfo v = new ProcessDetailInfo();
                    v.AcceptID = id;
                    v.RepairCodeID = Convert.ToInt32(r.Cells["ProcessID"].Value);
                    v.RepairCodeCode = Convert.ToString(r.Cells["ProcessCode"].Value);
                    v.Note = Convert.ToString(r.Cells["ProcessNote"].Value);
                    pdis.Add(v);
                }

                // The duplicate rule matches the fault grid: rows are grouped by repair code, and
                // a null code cell reads as "", so two blank codes also count as duplicates.
                var query = pdis.GroupBy(a => a.RepairCodeCode)
                    .Where(b => b.Count() > 1)
                    .Select(b => new { key = b.Key, val = b.Count() });
                if (query.Count() > 0)
                {
                    MessageBox.Show(string.Format("维修代码:{0}不允许重复录入!", query.First().key));
                    return null;
                }  

                packInfo.ProcessDetailInfos = pdis;
            }
            // Material rows carry only the ID, the return property and the total price, and they
            // are not checked for duplicates.
            if (dataGridView2.Rows.Count > 0)
            {
                IList<MaterialInfo> mis = new List<MaterialInfo>();
                foreach (DataGridViewRow r in dataGridView2.Rows)
                {
                    MaterialInfo v = new MaterialInfo();
                    v.ID = Convert.ToInt32(r.Cells["MaterialID"].Value);
                    v.ReturnProperty = Convert.ToString(r.Cells["ReturnProperty"].Value);
                    v.TotalPrice = Convert.ToDecimal(r.Cells["TotalPrice"].Value);
                    mis.Add(v);
                }
                packInfo.MaterialInfos = mis;
            }
            return packInfo;
        }
        /// <summary>
        /// Builds the pickup-stage record that Take sends. It uses the current employee as the
        /// taker, and it copies the processing text fields too.
        /// </summary>
        private AcceptInfo GetTakeInfo()
        {
            AcceptInfo accept = new AcceptInfo();
            accept.ID = id;
            // Index 0 of the VIP list counts as no VIP. The fee is parsed only when a later entry
            // is chosen, so an empty fee box with a VIP type selected throws FormatException.
            if (VIPType.SelectedIndex > 0)
            {
                accept.VIPType = VIPType.SelectedValue.ToString();
                accept.VIPFee = decimal.Parse(VIPFee.Text.Trim());
            }
            if (CustomerAppraise.SelectedItem != null)
                accept.CustomerAppraise = CustomerAppraise.SelectedItem.ToString();

            accept.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            accept.Taker = SessionProvider.CurrentSession().LoginEmployee.DisplayName;

            accept.TakeNote = TakeNote.Text.Trim();
            accept.ProcessContent = ProcessContent.Text.Trim();
            accept.NewSoftwareVersion = NewSoftwareVersion.Text.Trim();
            string outSendPrice = OutSendPrice.Text.Trim();
            accept.OutSendPrice = outSendPrice == "" ? 0 : Decimal.Parse(outSendPrice);
            return accept;
        }
        /// <summary>
        /// Live preview of the detection tab's discount rate and receivable. It returns without
        /// changes for an empty price, a lone "-" typed as the start of a negative number, or text
        /// that cannot be parsed.
        /// </summary>
        private void SetPriceInfo()
        {
            string price = PreQuotedPrice.Text.Trim();
            if (price == "" || price == "-") return;
            decimal v;
            if (!decimal.TryParse(price, out v)) return;
            string val = Discount.Text.Trim();
            decimal discount = 0;
            // An empty discount counts as 0. A discount that cannot be parsed leaves the previous
            // figures as they were.
            if (val != "" && !decimal.TryParse(val, out discount)) return;
            if (v != 0)
            {
                // For example, a price of 200 with a discount of 30 shows a rate of 0.15 and a
                // receivable of 170. A price of 0 shows a rate of "0" instead of dividing by zero.
                DiscountRate.Text = Math.Round(discount / v, 2).ToString();
            }
            else
            {
                DiscountRate.Text = "0";
            }
            
            ReceivablePrice.Text = (v - discount).ToString();
        }
        /// <summary>
        /// Reloads the product-name list for the selected type, family and brand. The selection and
        /// the code are then cleared, so no code from the old list stays on screen.
        /// </summary>
        private void BindProductData()
        {
            string productType = ProductType.SelectedValue.ToString();
            string productFamily = ProductFamily.SelectedItem.ToString();
            string productBrand = ProductBrand.SelectedValue.ToString();
            ProductServiceProxy proxy = new ProductServiceProxy();
            IEnumerable<ProductInfo> datasource = null;
            try
            {
                proxy.Open();
                // On any failure the handler returns before the data-source assignment, so the old
                // list stays in place.
                datasource = proxy.FindBy(productType, productFamily, productBrand);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            ProductNames.DataSource = datasource;
            ProductNames.SelectedIndex = -1;
            ProductCode.Text = "";
        }
        /// <summary>
        /// Creates a new intake. After ValidateAccept, it may ask for a reason when the service
        /// reports repeated fields, then it stores the new id and reloads the form.
        /// </summary>
        private void Create()
        {
            if (!ValidateAccept()) return;

            //验证机型、发票、客户手机号、客户邮箱重复，则提醒用户选择受理原因
            string newIMEI = IMEI.Text.Trim();
            string newinvoiceNo = InvoiceNo.Text.Trim();

            // The pattern accepts digits only. An invoice or mobile number with any other
            // character, such as "138-0000", is replaced by "" and so is left out of the repeat
            // check.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\d+$");
            if (!string.IsNullOrEmpty(newinvoiceNo) && !r.IsMatch(newinvoiceNo))
            {
                newinvoiceNo = "";
            }

            string newmobilePhone = CustomerMobile.Text.Trim();
            if (!string.IsNullOrEmpty(newmobilePhone) && !r.IsMatch(newmobilePhone))
            {
                newmobilePhone = "";
            }

            string newemail = CustomerEmail.Text.Trim();

            
            AcceptPackInfo packInfo = null;
            AcceptInfo accept = GetAcceptInfo();
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();

                // 苹果机型，同机，同发票，同手机
                // 这里先验证
                if (ProductBrand.Text.IndexOf("苹果") >= 0)
                {
                    // A non-empty reply lists the fields that repeat an earlier intake, and its
                    // text is shown in the dialog.
                    string msg = proxy.CheckRepeatFields(accept.ID, newIMEI, newinvoiceNo, newmobilePhone, newemail);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        TALTARIA.Dialogs.FrmRepateMessage f = new TALTARIA.Dialogs.FrmRepateMessage();
                        f.Msg = msg + "仍需要继续受理，则需要备注受理原因！";
                        // Cancel ends without creating the record.
                        if (f.ShowDialog() == DialogResult.Cancel)
                        {
                            return ;
                        }
                        else
                        {
                            // The reason is appended after a semicolon and copied back to the note
                            // box. A note "x" and a reason "y" give "x;y", and an empty note gives
                            // ";y".
                            accept.Note = accept.Note + ";" + f.RepeatRemark;
                            Note.Text = accept.Note;
                        }
                    }
                }

                packInfo = proxy.Create(accept);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // Later stage calls on this form use this id, so it must be taken from the created
            // record.
            id = packInfo.AcceptInfo.ID;
            InitFormData(packInfo);
            // Stops timer1 and resets the send-code button to its starting caption, width and
            // disabled state.
            timer1.Stop();
            BtnSendSMS.Text = "获取验证码";
            BtnSendSMS.Width = 75;
            BtnSendSMS.Enabled = false;
            MessageBox.Show("提交成功！");
        }
        /// <summary>
        /// Saves edits to the intake data without moving it to the next stage. It checks the buy
        /// date, product name and customer type before calling Save.
        /// </summary>
        public void UpdateAcceptInfo()
        {
            // 购机日期
            string buyDate = BuyDate.Text.Trim();
            if (buyDate != "")
            {
                DateTime v;
                // The date is only checked for parsing here. The parsed value is not used in this
                // method.
                if (!DateTime.TryParse(buyDate, out v))
                {
                    MessageBox.Show("购机日期(yyyy-mm-dd)格式无效!");
                    return;
                }
            }

            // Index -1 means nothing is selected in the list.
            if (ProductNames.SelectedIndex < 0)
            {
                MessageBox.Show("产品名称不能为空!");
                return;
            }

            if (CustomerType.SelectedIndex < 0)
            {
                MessageBox.Show("客户类型不能为空!");
                return;
            }

            AcceptPackInfo update = null;
            AcceptInfo accept = GetAcceptInfo();
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                update = proxy.Save(accept);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // The form is rebuilt from the saved record the service returns, so any values the
            // service set are shown.
            id = update.AcceptInfo.ID;
            InitFormData(update);
            MessageBox.Show("保存成功！");
        }
        /// <summary>
        /// Sends the detection data through UpdateDetectInfo with the same checks as Detect. Only a
        /// message follows, and the form is not reloaded.
        /// </summary>
        private void UpdateDetectInfo()
        {
            if (!ValidateDetect()) return;
            AcceptPackInfo packInfo = GetDetectInfo();
            if (packInfo == null) return;
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                proxy.UpdateDetectInfo(packInfo);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("更新检测信息成功！");
        }
        /// <summary>
        /// Sends the processing data with the employee's display name. Unlike Process, it runs
        /// neither ValidateProcess nor the out-send price check, and it does not reload the form.
        /// </summary>
        private void UpdateProcessInfo()
        {
            #region 更新处理信息
            AcceptPackInfo1 packInfo = GetProcessInfo();
            if (packInfo == null) return;
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                proxy.UpdateProcessInfo(packInfo, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("更新处理信息成功!");
            #endregion
        }
        /// <summary>
        /// Submits the detection stage. The returned record reloads the form, and InitFormData
        /// receives whatever record the service returns.
        /// </summary>
        private void Detect()
        {
            if (!ValidateDetect()) return;
            AcceptPackInfo packInfo = GetDetectInfo();
            if (packInfo == null) return;

            // 提交
            AcceptPackInfo update = null;
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                update = proxy.Detect(packInfo);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            InitFormData(update);
            MessageBox.Show("提交成功!");
        }
        /// <summary>
        /// Requires a factory out-send price only when the brand text contains 苹果, the detection
        /// type is 保修 and the quote is above 1. Every other case passes.
        /// </summary>
        private bool ValidateWHOutSendPrice()
        {
            if (!ProductBrand.Text.Contains("苹果"))
            {
                return true;
            }
            // This is a direct cast, not `as`, so a missing or different selection throws here.
            if (((DetectStateInfo)DetectState.SelectedItem).Type != "保修")
            {
                return true;
            }
            if (string.IsNullOrEmpty(QuotedPrice.Text.Trim()))
            {
                return true;
            }
            decimal quotedPrice = decimal.Parse(QuotedPrice.Text.Trim());
            decimal v = 1m;
            // A quote of 1 or less passes without any out-send check. For example, a quote of 0.5
            // passes and a quote of 500 goes on to the checks below.
            if (quotedPrice <= v)
            {
                return true;
            }
            if (string.IsNullOrEmpty(OutSendPrice.Text.Trim()))
            {
                MessageBox.Show("Apple的保修有报价时，请在外送报价字段录入厂家的报价金额!");
                return false;
            }
            decimal outSendPrice = decimal.Parse(OutSendPrice.Text.Trim());
            // The threshold is the same 1. For a quote of 500, an out-send price of 0.8 is
            // rejected and 120 is accepted.
            if (outSendPrice <= v)
            {
                MessageBox.Show("Apple的保修有报价时，外送报价金额要大于零!");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Submits the processing stage. ValidateProcess and ValidateWHOutSendPrice run before any
        /// data is gathered or sent.
        /// </summary>
        private void Process()
        {
            if (!ValidateProcess()) return;
            if (!ValidateWHOutSendPrice()) return;
            // Disabling btnSubmit here adds nothing lasting when the call comes from
            // btnSubmit_Click, because that handler has already disabled it and its finally block
            // enables it again on every path.
            AcceptPackInfo update = null; 
            AcceptPackInfo1 packInfo = GetProcessInfo();

            if (packInfo == null) return;

            // 先锁按钮防止重复提交
            btnSubmit.Enabled = false;
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                update = proxy.Process(packInfo, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            InitFormData(update);
            MessageBox.Show("提交成功!");
        }
        /// <summary>
        /// Submits the pickup stage after up to two confirmations: one for taking the device at
        /// another node, and one when the new IMEI's material rows have not yet been returned.
        /// </summary>
        private void Take()
        {
            int loginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;

            // The confirmation appears only when the record was transferred (the intake node
            // differs from the repair node) and the user is not at the intake node. Answering No
            // stops the pickup.
            if (_acceptNodeID != _repairNodeID && loginNodeID != _acceptNodeID)
            {
                if (MessageBox.Show("此机是受理机构转送上来的，是否确认要在本机构取机?", "异地取机提示", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            if (ValidateTake() == false) return;

            // 取机验证：检验换新IMEI的领料明细，如果是好料则提醒用户确认
            AcceptQueryServiceProxy queryProxy = new AcceptQueryServiceProxy();
            int iex = 0;
            try
            {
                queryProxy.Open();
                // A count above 0 means material rows for the new IMEI are still unreturned. A
                // failure here stops the pickup before anything is submitted.
                iex = queryProxy.CheckReturnProperty(id, NewIMEI.Text.Trim());
                queryProxy.Close();
            }
            catch (CommunicationException comEx)
            {
                queryProxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                queryProxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                queryProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            if (iex > 0)
            {
                // Answering Yes lets the pickup go ahead. The message warns that those rows will
                // then be locked to a scrap return.
                if (MessageBox.Show("注意，请查验取机实物的IMEI是否等于换新IMEI，因检测到本受理单换新IMEI对应的领料明细尚未退料，如果点击确定完成取机操作，系统会锁定该领料明细的退料属性为退废料，不允许退好料。","取机提示",MessageBoxButtons.YesNo) == DialogResult.No) return;
            }

            AcceptPackInfo update = null;
            
            AcceptInfo ai = GetTakeInfo();
            AcceptServiceProxy proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                update = proxy.Take(ai);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            InitFormData(update);
            MessageBox.Show("提交成功!");
        }

        /// <summary>
        /// The type and family handlers each wait for the other list to have a selection, so
        /// products load once both are chosen, in either order.
        /// </summary>
        private void ProductFamily_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ProductType.SelectedIndex == -1) return;
            BindProductData();
        }
        private void ProductBrand_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The brand alone decides whether the SMS verification panel is shown. The family list
            // is then reloaded for that brand.
            string productBrand = ProductBrand.SelectedValue.ToString();

            panelSMSVali.Visible = valiBrand(productBrand);

            ProductFamilyServiceProxy proxy = new ProductFamilyServiceProxy();
            IList<string> productFamilies = null;
            try
            {
                proxy.Open();
                productFamilies = proxy.FindByBrand(productBrand);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // The family selection and the product code are cleared. The product-name list is left
            // unchanged until a type and family are chosen again.
            ProductFamily.DataSource = productFamilies;
            ProductFamily.SelectedIndex = -1;
            ProductCode.Text = "";
        }
        private void ProductType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ProductFamily.SelectedIndex == -1) return;
            BindProductData();
        }
        private void ProductNames_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ProductInfo selectedProduct = (ProductInfo)ProductNames.SelectedItem;
            ProductCode.Text = selectedProduct.Code;
        }
        private void CustomerType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The dealer choice is cleared on every change. It is enabled only for the customer
            // types 经销商 and 寄修用户.
            NodeDealer.SelectedIndex = -1;
            if (CustomerType.SelectedItem.ToString().Equals("经销商") || CustomerType.SelectedItem.ToString().Equals("寄修用户")) NodeDealer.Enabled = true;
            else NodeDealer.Enabled = false;
        }
        private void IMEI_TextChanged(object sender, EventArgs e)
        {
            // Shows the IMEI length as the user types.
            lblIMEILength.Text = IMEI.TextLength.ToString();
        }
        private void Discount_TextChanged(object sender, EventArgs e)
        {
            SetPriceInfo();
        }

        /// <summary>
        /// Live preview of the processing tab's discount rate and receivable, using the same rules
        /// as SetPriceInfo.
        /// </summary>
        private void QuotedPrice_TextChanged(object sender, EventArgs e)
        {
            string price = QuotedPrice.Text.Trim();
            // An empty quote or a quote of exactly "0" also clears the out-send price. This
            // happens before the "-" check, so it applies even when no figures are recomputed.
            if (price == "" || price == "0") OutSendPrice.Text = "";
            if (price == "" || price == "-") return;
            decimal v;
            if (!decimal.TryParse(price, out v)) return;
            string val = Discount3.Text.Trim();
            decimal discount = 0;
            if (val != "" && !decimal.TryParse(val, out discount)) return;
            if (v != 0)
            {
                DiscountRate3.Text = Math.Round(discount / v, 2).ToString();                
            }
            else
            { 
                DiscountRate3.Text = "0";                
            }
            ReceivablePrice3.Text = (v - discount).ToString();
        }
        /// <summary>
        /// Runs the action that matches the current progress text. Any other text does nothing, and
        /// the button is enabled again on every path.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            //当前提交按钮设置为不可用，阻止用户重复操作
            btnSubmit.Enabled = false;
            try
            {
                switch (Progress.Text)
                {
                    case "待受理":
                        Create();
                        break;
                    case "待检测":
                        Detect();
                        break;
                    case "待处理":
                        Process();
                        break;
                    case "待取机":
                        Take();
                        break;
                }
            }
            finally
            {
                //提交按钮恢复可用状态
                btnSubmit.Enabled = true;
            }


        }

        /// <summary>
        /// Checks the code typed in TxtCode against the SMS record stored for the phone number. A
        /// service failure or a missing record gives false.
        /// </summary>
        private bool valiCode(string phone)
        {
            SysavioSMSServiceProxy proxy = new SysavioSMSServiceProxy();

            ESMSInfo esms = null;
            try
            {
                proxy.Open();
                esms = proxy.GetSMSInfo(phone);
                proxy.Close();
            }
            catch (CommunicationException comEx)
            {
                proxy.Abort();
                MessageBox.Show(comEx.Message);
                return false;
            }
            catch (TimeoutException timeEx)
            {
                proxy.Abort();
                MessageBox.Show(timeEx.Message);
                return false;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return false;
            }

            if (esms != null)
            {
                // True only when the current time is strictly before OverTime and the stored code
                // equals the trimmed input. Any difference in text, even case, fails.
                if (DateTime.Now.CompareTo(esms.OverTime) <= -1 && esms.AuthCode == TxtCode.Text.Trim())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
