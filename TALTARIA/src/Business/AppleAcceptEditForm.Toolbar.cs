/*
 * Handles the toolbar buttons, context menus and grid events of an intake edit form for repair
 * orders. The form's state is carried by the field id (0 for an unsaved record), by SerialNo.Text
 * and by the progress text in Progress.Text; most handlers check these before they open a child
 * dialog or call AcceptServiceProxy or AcceptQueryServiceProxy. Every service call opens the
 * proxy, makes one call and closes it. On any exception it aborts the proxy, shows the message and
 * returns early, so the controls are left as they were. Creating a new record clears the form and
 * resets it to the "待受理" state, and can refill product and customer fields from class fields that
 * are not set in this file. The Save button routes to a different update method for each progress
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;
using TALTARIA.Common.Context;
using TALTARIA.Common.Permissions;
using TALTARIA.Stocks;
using BSE.Windows.Forms;
using TALTARIA.Dialogs;
using TALTARIA.Common.File;
using System.IO;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        private void mnuDetailRemove_Click(object sender, EventArgs e)
        {
            // Rows.Remove throws on a null row, so nothing is removed when the grid has no current
            // row, for example when it is empty.
            if (dataGridView1.CurrentRow != null)
            {
                this.dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
            }
        }

        private void btnDownloadFile_Click(object sender, EventArgs e)
        {
            // SerialNo.Text is passed as it is. UpdateUIOnAddNew disables this button, so it
            // cannot be reached on a blank new record.
            TALTARIA.Dialogs.FileDownloadView fileDownloadView = new TALTARIA.Dialogs.FileDownloadView();
            fileDownloadView.SerialNo = SerialNo.Text;
            fileDownloadView.ShowDialog();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // ClearForm empties the controls first. UpdateUIOnAddNew(false) then resets the record
            // state without restoring any product fields.
            FormsUtil.ClearForm(this);
            UpdateUIOnAddNew(false);
        }

        private void btnNewAndCopy_Click(object sender, EventArgs e)
        {
            // Same reset as btnNew_Click, but isCopy is true, so the product fields are refilled
            // from the class fields. The customer fields are then restored below.
            FormsUtil.ClearForm(this);
            UpdateUIOnAddNew(true);
            // The path is built from the application base directory. When the file is missing,
            // only the CopyAcceptView dialog opens and no customer field is restored in this call.
            string path = AppDomain.CurrentDomain.BaseDirectory + "Users\\AcceptCopy.txt";
            if (!System.IO.File.Exists(path))                                                                                  //2018-1-12增加（文件不存在）
            {
                TALTARIA.Dialogs.CopyAcceptView ffi = new TALTARIA.Dialogs.CopyAcceptView();
                ffi.ShowDialog();
            }
            else
            {
                // Each returned entry is matched exactly against the keys below. A null or empty
                // list restores nothing, unknown entries are ignored, and a duplicate entry just
                // assigns the same value again.
                IList<string> copyInfos = FileUtil.ReadText(path, "CopyAccept:");

                if (copyInfos == null || copyInfos.Count == 0) return;

                foreach (string item in copyInfos)
                {
                    // Example: if the list is ["customer", "sender"], only Customer.Text and
                    // txtSender.Text get values back; every other control stays as ClearForm left
                    // it.
                    if (item.Equals("acceptType")) AcceptType.SelectedItem = acceptType;
                    if (item.Equals("customer")) Customer.Text = customer;
                    if (item.Equals("customerMobile")) CustomerMobile.Text = customerMobile;
                    if (item.Equals("customerType")) CustomerType.SelectedItem = customerType;
                    if (item.Equals("customerTel")) CustomerTel.Text = customerTel;
                    if (item.Equals("nodeDealer")) NodeDealer.SelectedValue = nodeDealer;
                    if (item.Equals("sender")) txtSender.Text = senders;
                }
            }
        }

        /// <summary>
        /// Resets the form to a blank record in the "待受理" state. With isCopy set, the product
        /// controls are first filled from type, cIMEI, cMSN, family, names and code. Because
        /// ClearForm has already run, those fields are the only source for the values.
        /// </summary>
        private void UpdateUIOnAddNew(bool isCopy)
        {
            if (isCopy)
            {
                ProductType.Text = type;
                IMEI.Text = cIMEI;
                MSN.Text = cMSN;
                ProductFamily.Text = family;
                ProductNames.SelectedValue = names;
                ProductCode.Text = code;
            }

            // id 0 marks the record as unsaved. PrintTimes_LinkClicked,
            // lnkHandoverDetail_LinkClicked and DataChangeRequested all return at once while it is
            // 0.
            id = 0;
            SerialNo.Text = "";
            SerialNo2.Text = "";
            SerialNo3.Text = "";
            SerialNo4.Text = "";

            // DataSource is set to null before Rows.Clear, because WinForms refuses to clear the
            // rows of a grid that is still data-bound.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();

            dataGridView2.DataSource = null;
            dataGridView2.Rows.Clear();

            dataGridView3.DataSource = null;
            dataGridView3.Rows.Clear();


            // Progress.Text is what btnSave_Click, btnLoan_Click, btnMaterialRequest_Click and the
            // other handlers test, so a new record is routed to UpdateAcceptInfo on save. A
            // minimal pack that carries only this state and the current time is passed to
            // InitProgressLineState before UpdateProgressLineState is called.
            Progress.Text = "待受理";
            InitProgressLineState(new AcceptPackInfo { AcceptInfo = new AcceptInfo { CurrentStateProgress = "待受理", AcceptTime = DateTime.Now } });
            UpdateProgressLineState();
            Progress2.Text = "";
            Progress3.Text = "";
            Progress4.Text = "";

            CheckCode2.Text = "";
            CheckCode3.Text = "";
            CheckCode4.Text = "";

            DetectTime.Text = "";

            // "0" is the value PrintTimes_LinkClicked treats as never printed.
            PrintTimes.Text = "0";

            // DataChangeRequested compares this name with the logged-in user to decide whether the
            // user may edit fields.
            Accepter.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            Accepter2.Text = "";
            Accepter4.Text = "";

            AcceptTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            UnitArrivedTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Only Submit is left enabled, so the user must submit before the other actions are
            // offered. Nothing in this method enables them again.
            btnNew.Enabled = false;
            btnNewAndCopy.Enabled = false;
            btnSubmit.Enabled = true;
            btnRollback.Enabled = false;
            btnReceive.Enabled = false;
            btnCancel.Enabled = false;
            btnDownloadFile.Enabled = false;
            btnMaterialLack.Enabled = false;
        }

        private void btnReceive_Click(object sender, EventArgs e)
        {
            // Marks the current record as received, sending the logged-in user's display name and
            // role names. The button states change only when the call succeeds.
            var service = new AcceptServiceProxy();
            try
            {
                service.Open();
                service.Receive(id, SessionProvider.CurrentSession().LoginEmployee.DisplayName, SessionProvider.CurrentSession().LoginEmployee.RoleNames);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                // The proxy is aborted instead of closed, because Close can itself throw on a
                // faulted channel. The early return skips the button changes below.
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // After a successful receive, Submit becomes available and Receive cannot be pressed
            // again.
            this.btnSubmit.Enabled = true;
            this.btnReceive.Enabled = false;
        }

        private void btnLoan_Click(object sender, EventArgs e)
        {
            // Without a serial number there is no order to lend against, so only a notice is
            // shown.
            if (string.IsNullOrEmpty(this.SerialNo.Text))
            {
                MessageBox.Show("没有单号，无法进行备机出借", "系统提示");
            }
            else
            {
                OutStockEditForm outStockEditForm = new OutStockEditForm();
                // The form opens in view mode by default. IsLendOut becomes true only through the
                // state checks below.
                outStockEditForm.IsLendOut = false;
                // && binds tighter than ||, so this reads as (IsLoan && SpareIsRturn) || !IsLoan:
                // either there was no loan, or the earlier spare has come back. Example: with
                // IsLoan true and SpareIsRturn false the block is skipped and the outbound form
                // only shows the existing loan.
                if (this.IsLoan && this.SpareIsRturn || !this.IsLoan)
                {
                    // Lending is allowed only in the "待检测" and "待处理" states. In any other state
                    // the form still opens, but in view mode.
                    if (this.Progress.Text == "待检测" || this.Progress.Text == "待处理")
                    {
                        // With no earlier loan the form lends at once. With a returned loan the
                        // user picks Yes to lend again or No to view the earlier outbound slip.
                        if (!this.IsLoan)
                        {
                            outStockEditForm.IsLendOut = true;
                        }
                        else if (MessageBox.Show(string.Format("重新出借备机请点击“是”，查看前次的备机出借出库单请点击“否”，", new object[0])
                            , "系统提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            outStockEditForm.IsLendOut = true;
                        }
                    }
                }
                outStockEditForm.AcceptSerialNo = this.SerialNo.Text;
                outStockEditForm.ShowDialog();
                // The Load handler runs again so that IsLoan, SpareIsRturn and the other fields
                // reflect what the child form changed.
                this.AppleAcceptEditForm_Load(sender, e);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(SerialNo.Text))
            {
                MessageBox.Show("没有单号，无法进行备机归还", "系统提示");
                return;
            }
            // The inbound form is a return only while a spare is out and not yet back; otherwise
            // it opens in view mode. Unlike btnLoan_Click, no progress state is checked here.
            var frm = new InStockEditForm();
            frm.IsReturnIn = false;

            if (IsLoan && !SpareIsRturn)
            {
                frm.IsReturnIn = true;
            }

            frm.AcceptSerialNo = SerialNo.Text;
            frm.ShowDialog();
            AppleAcceptEditForm_Load(sender, e);
        }


        private void btnMaterialLack_Click(object sender, EventArgs e)
        {
            // Opens a fixed-size 800x450 dialog, centred on the screen, for the current order
            // number.
            MaterialLackForm frm = new MaterialLackForm();
            frm.AcceptNo = SerialNo.Text; //单号
            frm.Width = 800;
            frm.Height = 450;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void CustomerMobile_TextChanged(object sender, EventArgs e)
        {
            // Shows the mobile number's live character count next to the field.
            this.lblMobileLength.Text = CustomerMobile.TextLength.ToString();
        }

        //内字查看打印历史记录
        private void PrintTimes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens for an unsaved record or one with no prints yet, such as right after
            // UpdateUIOnAddNew has set the count to "0".
            if (this.id == 0 || PrintTimes.Text == "0") return;

            TALTARIA.Dialogs.AcceptPrintRecord frm = new TALTARIA.Dialogs.AcceptPrintRecord();
            frm.AcceptID = this.id;
            frm.ShowDialog();
        }

        //更新特服信息
        private void btnUpdateVipFee_Click(object sender, EventArgs e)
        {
            // The special-service fee can be updated only in the "待取机" state.
            if (Progress.Text != "待取机")
            {
                MessageBox.Show("必须在待取机状态下才能执行此操作。");
                return;
            }

            // Text that is empty or only whitespace is rejected before parsing.
            if (VIPFee.Text.Trim().Equals(""))
            {
                MessageBox.Show("特服费用不能为空!");
                return;
            }

            decimal fee = 0.0M;

            // decimal.TryParse uses the current culture's number format. Example: "12.50" becomes
            // 12.50M and goes to the service, while "abc" stops here with a message.
            if (!decimal.TryParse(VIPFee.Text.Trim(), out fee))
            {
                MessageBox.Show("特服费用输入格式无效!");
                return;
            }

            var service = new AcceptServiceProxy();
            try
            {
                service.Open();
                // With no VIP type selected the string "0" is sent; otherwise the selected value
                // is sent as text.
                service.UpdateVipFeeInfo(this.id, fee, (VIPType.SelectedValue == null ? "0" : VIPType.SelectedValue.ToString()));
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            MessageBox.Show("保存成功。");
        }

        //回车转成TAB焦点
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // On this form Enter is turned into Tab, so pressing Enter moves focus to the next
            // control. Returning true marks the key as handled, so Enter's default action does not
            // also run. Every other key goes to the base class.
            if (Keys.Return == keyData)
            {
                SendKeys.SendWait("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //领料
        private void btnMaterialRequest_Click(object sender, EventArgs e)
        {
            string progress = Progress.Text.Trim();
            // Material requests are blocked in "待受理" and "待检测". Any other progress text, even an
            // empty one, opens the request form.
            if (progress.Equals("待受理") || progress.Equals("待检测"))
            {
                MessageBox.Show("必须在检测后才能领料");
            }
            else
            {
                MaterialRequestEditForm frm = new MaterialRequestEditForm();

                frm.CurrentAcceptNo = SerialNo.Text;

                frm.ShowDialog();
            }
        }

        #region 获取产品信息

        //获取上次使用的产品名称
        private void btnGetTop1Product_Click(object sender, EventArgs e)
        {
            // Fetches the product this accepter used most recently at their node. A null result
            // shows a notice and leaves the product controls unchanged.
            AcceptProductPackInfo productPackInfo = null;
            EmployeeInfo currentUser = SessionProvider.CurrentSession().LoginEmployee; //当前用户
            var service = new AcceptQueryServiceProxy();
            try
            {
                service.Open();
                productPackInfo = service.GetTop1ProductByAccepter(currentUser.DisplayName, currentUser.NodeID);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            if (productPackInfo == null)
            {
                MessageBox.Show("未找到相关的产品信息!");
            }
            else
            {
                // DataSource is bound before SelectedValue is set, because a value can be selected
                // only once it is in the bound list.
                this.ProductNames.DataSource = productPackInfo.ProductInfos;
                ProductNames.SelectedValue = productPackInfo.ProductInfo.ID;
                ProductCode.Text = productPackInfo.ProductInfo.Code;
            }
        }

        //查询前20条
        private void btnGetTopNProduct_Click(object sender, EventArgs e)
        {
            IEnumerable<ProductInfo> productInfos = null;
            EmployeeInfo currentUser = SessionProvider.CurrentSession().LoginEmployee; //当前用户
            var service = new AcceptQueryServiceProxy();
            try
            {
                service.Open();
                // Asks for at most 20 of this accepter's recent products at the user's node.
                productInfos = service.GetTopNProductByAccepter(currentUser.DisplayName, 20, currentUser.NodeID);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // Count() enumerates the result. A null or empty result shows a notice and no picker
            // opens.
            if (productInfos == null || productInfos.Count() == 0)
            {
                MessageBox.Show("未找到相关的产品信息!");
            }
            else
            {
                AcceptProductView ffi = new AcceptProductView();
                ffi.ProductInfos = productInfos;
                // Only the chosen product is used; the IMEI list and the number passed with the
                // event are ignored.
                ffi.ProductSelected += (productInfo,imeis,num) =>
                {
                    UpdateProductInfo(productInfo);
                };

                ffi.ShowDialog();
            }
        }

        private void btnGetProduct_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the full product pack for the chosen product, then fills the name list, code,
        /// family and type. On a service failure the message is shown and the product controls stay
        /// unchanged.
        /// </summary>
        private void UpdateProductInfo(ProductInfo productInfo)
        {
            AcceptProductPackInfo productPackInfo = null;
            var service = new AcceptQueryServiceProxy();
            try
            {
                service.Open();
                productPackInfo = service.GetAcceptProductPackInfo(productInfo);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            this.ProductNames.DataSource = productPackInfo.ProductInfos;
            ProductNames.SelectedValue = productPackInfo.ProductInfo.ID;
            ProductCode.Text = productPackInfo.ProductInfo.Code;
            ProductFamily.Text = productPackInfo.ProductInfo.Family;
            ProductType.Text = productPackInfo.ProductInfo.Type;
        }
        #endregion

        #region//价格计算

        /// <summary>
        /// The FX/ZX/F rules below apply only when the quoted price is above zero and the process
        /// mode is 现场维修. Empty or non-numeric QuotedPrice text counts as no quote.
        /// </summary>
        private void btnStatement_Click(object sender, EventArgs e)
        {
            decimal quotedPrice;
            // When this test fails, for example with no quote or another process mode, no
            // detect-state check runs and the statement form opens directly.
            if (decimal.TryParse(QuotedPrice.Text.Trim(), out quotedPrice) && quotedPrice > 0 && ProcessMode.Text.Trim().Equals("现场维修"))
            {
                // A non-empty MaterialCost is treated as material having been drawn, and then the
                // small-amount states ZX and FX are refused.
                if (!string.IsNullOrEmpty(MaterialCost.Text.Trim()))
                {
                    if (DetectState.Text.Equals("ZX(增值小额)") || DetectState.Text.Equals("FX(非保小额)"))
                    {
                        MessageBox.Show("该受理单有领料，检测状态不能选择FX、ZX！如要继续操作，请先退好料！");
                        return;
                    }
                }
                else
                {
                    // Without a material cost, the material rows decide. If there are rows and
                    // good material was refunded, F is refused; if there are no rows, F is refused
                    // as well. Example: quote 100, mode "现场维修", empty cost, empty grid and state
                    // "F(非保修)" means the statement form never opens.
                    if (dataGridView2.Rows.Count > 0)
                    {
                        if (_IsRefundMaterial)
                        {
                            if (_ReturnProperty.Equals("退好料"))
                            {
                                if (DetectState.Text.Equals("F(非保修)"))
                                {
                                    MessageBox.Show("该受理单已经退了好料，检测状态不能选择F(非保修)！");
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (DetectState.Text.Equals("F(非保修)"))
                        {
                            MessageBox.Show("该受理单没有领料，检测状态不能选择F(非保修)！");
                            return;
                        }
                    }
                }
            }

            var frm = new StatementEditForm();

            // The statement is linked to the order through its serial number.
            frm._RelationNo = SerialNo.Text;
            frm.ShowDialog();
        }


        #endregion

        #region //交接记录
        private void lnkHandoverDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handover records exist only for a saved record.
            if (id == 0) return;

            var frm = new AcceptHandoverRecord();
            frm.AcceptID = this.id;
            frm.ShowDialog();
        }
        #endregion



        #region //更新

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each of the first three states has its own update routine. Any other text, including
            // "待取机", "已完成" or an empty string, only saves the material return properties.
            switch (Progress.Text)
            {
                case "待受理": UpdateAcceptInfo();
                    break;
                case "待检测": UpdateDetectInfo();
                    break;
                case "待处理": UpdateProcessInfo();
                    break;
                default: UpdateMaterialProperty();
                    break;
            }
        }

        #endregion

        #region//撤销

        private void btnCancel_Click(object sender, EventArgs e)
        {
            var service = new AcceptServiceProxy();
            AcceptPackInfo pack = null;
            try
            {
                service.Open();
                // The service returns the order's updated pack. The form is refilled from it only
                // on success; on failure the form keeps its current data.
                pack = service.Cancel(id);
                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            InitFormData(pack);
            MessageBox.Show("撤销成功!");
        }

        #endregion

        #region//厂家资料

        private void btnUpdateFactoryInfo_Click(object sender, EventArgs e)
        {
            // The factory number and the filler name are both trimmed before they are checked, so
            // text that is only whitespace counts as empty.
            if (FactorySystemNo.Text.Trim().Equals(""))
            {
                MessageBox.Show("厂家单号不能为空！");
                return;
            }

            if (FactorySystemFiller.Text.Trim().Equals(""))
            {
                MessageBox.Show("录入人不能为空！");
                return;
            }

            // An unset date shows as DateTime.MinValue in "yyyy-MM-dd" form, which is
            // "0001-01-01", and that text is treated as a missing time.
            if (FactorySystemFillTime.Text.Equals(DateTime.MinValue.ToString("yyyy-MM-dd")))
            {
                MessageBox.Show("录入时间不能为空！");
                return;
            }

            // oppcode stays null when no appraisal is selected, and null is sent as it is.
            string oppcode = null;
            if (CustomerAppraise.SelectedIndex >= 0)
            {
                oppcode = CustomerAppraise.SelectedValue.ToString();
            }

            var service = new AcceptServiceProxy();

            try
            {
                service.Open();
                if (!String.IsNullOrEmpty(FactorySystemNo.Text))
                {
                    // DateTime.Parse runs after Open, so unparsable date text ends in the general
                    // catch: the proxy is aborted and the parse message is shown.
                    service.UpdateFactorySystemInfo(this.id, FactorySystemNo.Text.Trim(), FactorySystemFiller.Text.Trim(), DateTime.Parse(FactorySystemFillTime.Text),
                        oppcode);
                }


                service.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                service.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (System.TimeoutException te)
            {
                service.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (System.Exception ex)
            {
                service.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            MessageBox.Show("保存成功!");
        }

        #endregion

        #region//报价是的比较机
        private void PreQuotedPrice_TextChanged(Object sender, EventArgs e)
        {
            // Every edit of the pre-quoted price triggers SetPriceInfo again.
            SetPriceInfo();
        }
        #endregion

        #region//修改业务数据
        /// <summary>
        /// A shared handler for requests to change a field on a saved record. The sending control
        /// supplies the field name (Name), the display name (Tag) and the current value (Text), so
        /// each control wired to it needs a non-null Tag.
        /// </summary>
        private void DataChangeRequested(object sender, EventArgs e)
        {
            if (id == 0) return;

            // Holding the "Accept"/"ChangeData" permission both allows the edit and marks the
            // dialog user as a super user.
            Boolean acl = AccessControllerFactory.CreateAccessController().CheckAcl("Accept", "ChangeData");
            // Only the original accepter or a permission holder may continue. Example: another
            // user without the permission is turned away silently, with no message.
            if (SessionProvider.CurrentSession().LoginEmployee.DisplayName != Accepter.Text && !acl)
                return;

            Control ctrl = sender as Control;
            AcceptChangeData dlg = new AcceptChangeData();
            dlg.AcceptID = this.id;
            dlg.FieldName = ctrl.Name;
            dlg.FieldDisplayName = ctrl.Tag.ToString();
            dlg.FieldValue = ctrl.Text;
            dlg.IsSuperUser = acl;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // On OK the new value is written back to the control and shown in red to flag that
                // it changed.
                ctrl.Text = dlg.FieldValue;
                ctrl.ForeColor = Color.Red;
            }
        }
        #endregion

        #region//维修项目

        private void mnuDetailAdd1_Click(object sender, EventArgs e)
        {
            var componentIssuesAppendForm = new ComponentIssuesAppend();

            // The serial-number field identifies the device when it has a value; otherwise the
            // product MSN is used.
            if (!string.IsNullOrEmpty(DeviceIdentifiers_serial.Text))
            {
                componentIssuesAppendForm.DeviceID = DeviceIdentifiers_serial.Text; //序列号
            }
            else
            {
                componentIssuesAppendForm.DeviceID = MSN.Text; //产品MSN
            }
            componentIssuesAppendForm.DeviceType = ProductCode.Text;
            // Each issue the dialog returns adds one row to dataGridView3 with type "TECH". The
            // order column is the 1-based row position: Add(1) on a grid with 2 rows returns index
            // 2, so the order is "3".
            componentIssuesAppendForm.ComponentIssuesAdd += (info) =>
            {
                if (info != null)
                {
                    int iRow = dataGridView3.Rows.Add(1);
                    dataGridView3.Rows[iRow].Cells["repairDetail_componentCode"].Value = info.componentCode;
                    dataGridView3.Rows[iRow].Cells["repairDetail_componentDescription"].Value =
                        info.componentDescription;
                    dataGridView3.Rows[iRow].Cells["repairDetail_IssueCode"].Value = info.IssueCode;
                    dataGridView3.Rows[iRow].Cells["repairDetail_IssueDesc"].Value = info.IssueDesc;
                    dataGridView3.Rows[iRow].Cells["repairDetail_reproducibility"].Value = info.reproducibility;
                    dataGridView3.Rows[iRow].Cells["repairDetail_priority"].Value = info.priority;
                    dataGridView3.Rows[iRow].Cells["repairDetail_types"].Value = "TECH";
                    dataGridView3.Rows[iRow].Cells["repairDetail_orders"].Value = (iRow + 1).ToString();
                }
            };
            componentIssuesAppendForm.ShowDialog();
            // The dialog's component list is taken only when the form's own list is empty; a list
            // that already has items is kept.
            if (!(componentIssues.Count > 0))
            {
                componentIssues = componentIssuesAppendForm.componentIssues;
            }
        }

        private void mnuDetailRemove1_Click(object sender, EventArgs e)
        {
            // Removing a row does not renumber the order column of the rows that remain.
            if (dataGridView3.CurrentRow != null)
            {
                this.dataGridView3.Rows.Remove(dataGridView3.CurrentRow);
            }
        }
        #endregion

        private void ProcessMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Choosing "返厂维修" makes NewIMEI and NewMSN editable, but only while NewIMEI is empty.
            // If NewIMEI already has a value, the choice is refused and the selection is cleared
            // to -1.
            if (ProcessMode.SelectedValue != null && ProcessMode.SelectedValue.Equals("返厂维修"))
            {
                if (NewIMEI.Text.Equals(String.Empty))
                {
                    NewIMEI.BorderStyle = BorderStyle.Fixed3D;
                    NewIMEI.ReadOnly = false;
                    NewIMEI.BackColor = Color.FromKnownColor(KnownColor.Window);

                    NewMSN.BorderStyle = BorderStyle.Fixed3D;
                    NewMSN.ReadOnly = false;
                    NewMSN.BackColor = Color.FromKnownColor(KnownColor.Window);
                }
                else
                {
                    MessageBox.Show("已有更新IMEI的换新信息，不允许选择返厂维修!");
                    ProcessMode.SelectedIndex = -1;
                }
            }
            else
            {
                // For any other mode the two fields are locked again, and their text is cleared,
                // only if they are currently editable. They get back the fixed read-only
                // background colour.
                if (!NewIMEI.ReadOnly)
                {
                    NewIMEI.BorderStyle = BorderStyle.None;
                    NewIMEI.Text = "";
                    NewIMEI.ReadOnly = true;
                    NewIMEI.BackColor = Color.FromArgb(231, 242, 247);

                    NewMSN.BorderStyle = BorderStyle.None;
                    NewMSN.Text = "";
                    NewMSN.ReadOnly = true;
                    NewMSN.BackColor = Color.FromArgb(231, 242, 247);
                }
            }
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView2.CurrentCell == null) return;
            // A click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex == -1) return;

            if (dataGridView2.CurrentCell.RowIndex != -1)
            {
                string imei = System.Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["IMEI1"].Value);
                string _ProductType = System.Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["ProductType1"].Value);
                // Main-unit and main-board rows can no longer be changed once the order is "已完成".
                if ((_ProductType.Contains("主机") || _ProductType.Contains("主板")) && Progress.Text == "已完成") return;
                // The casts assume that TakeNum and ReturnNum hold int values. A row with zero
                // taken and zero returned cannot be changed.
                int takeNum = (int)dataGridView2.Rows[e.RowIndex].Cells["TakeNum"].Value;
                int returnNum = (int)dataGridView2.Rows[e.RowIndex].Cells["ReturnNum"].Value;
                if (takeNum == 0 && returnNum == 0) return;


                if (dataGridView2.CurrentCell.OwningColumn.Name.Equals("ReturnProperty1"))
                {
                    // EditedFormattedValue is read because during CellContentClick the checkbox's
                    // new state has not yet been committed to Value. Example: ticking
                    // ReturnProperty1 gives true, so ReturnProperty2 is unticked and
                    // ReturnProperty becomes "退废料".
                    bool value = (bool)dataGridView2.CurrentCell.EditedFormattedValue;
                    dataGridView2.CurrentRow.Cells["ReturnProperty2"].Value = !value;
                    dataGridView2.CurrentRow.Cells["ReturnProperty"].Value = (value ? "退废料" : "退好料");
                }

                else if (dataGridView2.CurrentCell.OwningColumn.Name.Equals("ReturnProperty2"))
                {
                    // The mirror case: ticking ReturnProperty2 unticks ReturnProperty1 and stores
                    // "退好料", so the two checkboxes stay mutually exclusive.
                    bool value = (bool)dataGridView2.CurrentCell.EditedFormattedValue;
                    dataGridView2.CurrentRow.Cells["ReturnProperty1"].Value = !value;
                    dataGridView2.CurrentRow.Cells["ReturnProperty"].Value = (value ? "退好料" : "退废料");
                }
            }

        }

        //更新耗料属性
        private void UpdateMaterialProperty()
        {
            // With no material rows nothing is sent and no message is shown.
            if (dataGridView2.Rows.Count > 0)
            {
                IList<MaterialInfo> materialInfos = new List<MaterialInfo>();
                //循环物料
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    MaterialInfo info = new MaterialInfo();
                    // Convert.ToInt32 turns an empty cell into 0, so such a row is sent with ID 0.
                    info.ID = Convert.ToInt32(row.Cells["MaterialID"].Value);
                    info.ReturnProperty = System.Convert.ToString(row.Cells["ReturnProperty"].Value);
                    materialInfos.Add(info);
                }
                var service = new AcceptServiceProxy();
                try
                {
                    service.Open();
                    // The return property of every row is sent in one call, and the success
                    // message appears only after the call succeeds.
                    service.UpdateMaterialInfo(materialInfos);
                    service.Close();
                }
                catch (System.ServiceModel.CommunicationException ce)
                {
                    service.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                catch (System.TimeoutException te)
                {
                    service.Abort();
                    MessageBox.Show(te.Message);
                    return;
                }
                catch (System.Exception ex)
                {
                    service.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }

                MessageBox.Show("更新耗料属性完毕!");
            }
        }

        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs every time a row is repainted and derives the checkbox state from the stored
            // ReturnProperty text. Only the matching box is set to true here; neither box is set
            // to false.
            string returnProperty = System.Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty"].Value);
            if (returnProperty.Equals("退废料")) dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].Value = true;
            else if (returnProperty.Equals("退好料")) dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].Value = true;

            int takeNum = (int)dataGridView2.Rows[e.RowIndex].Cells["TakeNum"].Value;
            int returnNum = (int)dataGridView2.Rows[e.RowIndex].Cells["ReturnNum"].Value;
            // A row with nothing taken and nothing returned is locked. Otherwise IsReturn decides:
            // true locks both boxes. Example: take 1, return 0 and IsReturn false leaves the row
            // editable.
            if (takeNum == 0 && returnNum == 0)
            {
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].ReadOnly = true;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].ReadOnly = true;
            }
            else
            {
                bool isReturn = (bool)dataGridView2.Rows[e.RowIndex].Cells["IsReturn"].Value;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].ReadOnly = isReturn;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].ReadOnly = isReturn;
            }

            string imei = System.Convert.ToString(dataGridView2.Rows[e.RowIndex].Cells["IMEI1"].Value);
            // Any row with an IMEI is locked once the order is "已完成", whatever the checks above
            // decided.
            if (!String.IsNullOrEmpty(imei) && Progress.Text == "已完成")
            {
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty1"].ReadOnly = true;
                dataGridView2.Rows[e.RowIndex].Cells["ReturnProperty2"].ReadOnly = true;
            }
        }
    }

}
