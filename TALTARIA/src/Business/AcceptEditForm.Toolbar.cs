/*
 * Event handlers for the acceptance edit form's toolbar, grid context menus and a few input
 * fields, each acting on the record shown in the form. Most remote actions follow one pattern:
 * build a service proxy, Open it, call one operation, Close it; on CommunicationException,
 * TimeoutException or any other exception the proxy is aborted, the message is shown and the
 * handler returns before touching the form. The handlers share the field `id` (0 means the record
 * has not been submitted yet), the Progress text that decides which actions apply, and the login
 * employee taken from SessionProvider. Operations that return an AcceptPackInfo hand it to
 * InitFormData to redraw the form, and product lookups fill the product combo boxes from an
 * AcceptProductPackInfo. Child dialogs are all opened modally, and the spare-device lend and
 * return buttons rerun the form's Load handler afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Common.Context;
using TALTARIA.Common.File;
using TALTARIA.Utils;
using TALTARIA.Dialogs;
using System.IO;
using TALTARIA.ServiceProxy.Stocks;
using TALTARIA.Stocks;
using TALTARIA.Common;
using TALTARIA.Helpers;

namespace TALTARIA.Business
{
    public partial class AcceptEditForm : Form
    {
        /// <summary>
        /// Rolls the current record back on the server in the login employee's name, then redraws
        /// the form from the pack the server returns.
        /// </summary>
        private void btnRollback_Click(object sender, EventArgs e)
        {
            AcceptServiceProxy client = new AcceptServiceProxy();
            AcceptPackInfo accept = null;
            try
            {
                client.Open();
                accept = client.Rollback(id, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                // Abort rather than Close, because Close on a faulted WCF channel throws again;
                // the return keeps InitFormData from running with a null pack.
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            // Reached only on success, since every catch block returns.
            InitFormData(accept);
            MessageBox.Show("回滚成功!");
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and reports Cancel to the
        /// caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An id of 0 means the record has never been submitted, so the server has nothing to
            // print.
            if (id == 0)
            {
                MessageBox.Show("请先提交再打印！");
                return;
            }

            // PrintTimes holds the count of prints so far; with _MaxPrintTimes at 3, a text of "3"
            // is refused and "2" goes on to a fourth print request.
            int i = int.Parse(this.PrintTimes.Text);
            if (i >= _MaxPrintTimes)
            {
                MessageBox.Show(string.Format("最多允许打印{0}次！", _MaxPrintTimes));
                return;
            }

            AcceptQueryServiceProxy client = new AcceptQueryServiceProxy();
            PrintRecordInfo1 pri = new PrintRecordInfo1();
            try
            {
                client.Open();
                // The server records the print and returns the new count and a check code, which
                // are shown before the report is produced.
                pri = client.AddPrintRecord(id, TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }

            // The same check code is copied into all four check-code labels.
            this.PrintTimes.Text = pri.PrintTimes.ToString();
            this.CheckCode.Text = pri.CheckCode;
            this.CheckCode2.Text = pri.CheckCode;
            this.CheckCode3.Text = pri.CheckCode;
            this.CheckCode4.Text = pri.CheckCode;

            // Template choice: isMONO selects "Accept_MONO", otherwise "Accept"; a Progress of
            // "待取机" overrides both with "Accept_Take".
            string acceptType = "";
            if (pri.isMONO)
                acceptType = "Accept_MONO";
            else
                acceptType = "Accept";

            // The brand text is passed with its first two characters dropped.
            if (Progress.Text.Trim().Equals("待取机"))
                TALTARIA.Helpers.GridReportPrintHelper.Print("Accept_Take", this.ProductBrand.Text.Trim().Substring(2), id);
            else
                TALTARIA.Helpers.GridReportPrintHelper.Print(acceptType, this.ProductBrand.Text.Trim().Substring(2), id);
            
            // Shown after the Print call returns.
            MessageBox.Show("打印成功！");
            
        }

        private void btnNotePad_Click(object sender, EventArgs e)
        {
            // Opens the notebook dialog for this record, passing the record id and the node texts
            // shown on the form.
            NoteBookForm noteBookForm = new NoteBookForm();
            noteBookForm.AcceptID = id;
            noteBookForm.AcceptNode = AcceptNode.Text;
            noteBookForm.OutSendNodeNames = OutSendNodeNames.Text;
            noteBookForm.ShowDialog();
        }

        /// <summary>
        /// 维修项目增行
        /// </summary>
        private void mnuDetailAdd_Click(object sender, EventArgs e)
        {
            // Rows can only be added to an unbound grid; when the repair grid is bound to loaded
            // data, adding is skipped. UpdateUIOnAddNew unbinds it for a new record.
            if (this.dataGridView1.DataSource != null) return;

            RepairCodeView repairCodeView = new RepairCodeView();
            // The selected brand's ID limits which repair codes the picker offers.
            repairCodeView._BrandID = (this.ProductBrand.SelectedItem as BrandInfo).ID;
            // Each time the picker raises RepairCodeSelected, one row is appended; Rows.Add(1)
            // returns the index of the new row, which is then filled with the code's ID, names and
            // code.
            repairCodeView.RepairCodeSelected += repairCodeInfo =>
            {
                int rowNumber = dataGridView1.Rows.Add(1);
                dataGridView1.Rows[rowNumber].Cells["ProcessID"].Value = repairCodeInfo.ID;
                dataGridView1.Rows[rowNumber].Cells["ProcessNames"].Value = repairCodeInfo.Names;
                dataGridView1.Rows[rowNumber].Cells["ProcessCode"].Value = repairCodeInfo.Code;
            };
            repairCodeView.ShowDialog();
        }

        /// <summary>
        /// 维修项目删行
        /// </summary>
        private void mnuDetailRemove_Click(object sender, EventArgs e)
        {
            // Removes the focused repair row; with no current row nothing happens.
            if (dataGridView1.CurrentRow != null)
            {
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
            }
        }

        private void btnDownloadFile_Click(object sender, EventArgs e)
        {
            // The download dialog is keyed by the record's serial number.
            FileDownloadView view = new FileDownloadView();
            view.SerialNo  = this.SerialNo.Text;
            view.ShowDialog();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clears every control and resets the form to a fresh unsaved record without carrying
            // any product data over.
            FormsUtil.ClearForm(this);
            UpdateUIOnAddNew(false);
        }

        private void btnNewAndCopy_Click(object sender, EventArgs e)
        {
            // ClearForm runs first, then UpdateUIOnAddNew(true) puts the product selection back
            // from the form's fields, which ClearForm does not touch.
            FormsUtil.ClearForm(this);
            UpdateUIOnAddNew(true);

            // Per-installation settings file under the application's base directory; when it is
            // missing, the CopyAcceptView dialog is shown instead of copying customer data.
            string file1 = AppDomain.CurrentDomain.BaseDirectory + @"Users\AcceptCopy.txt";
            if (!System.IO.File.Exists(file1))
            {
                CopyAcceptView copyAcceptView = new CopyAcceptView();
                copyAcceptView.ShowDialog();
            }
            else
            {
                // ReadText returns the names listed under "CopyAccept:"; each recognised name
                // restores one customer-side value from the matching field, and unknown names are
                // ignored. For example, ["customer", "sender"] restores only Customer and
                // txtSender.
                IList<string> list = FileUtil.ReadText(file1, "CopyAccept:");
                if (list == null || list.Count == 0) return;

                for (int i = 0; i < list.Count; i++)
                {
                    string item = list[i];
                    if (item.Equals("acceptType"))
                        AcceptType.SelectedItem = acceptType;

                    if (item.Equals("customer"))
                        Customer.Text = customer;

                    if (item.Equals("customerMobile"))
                        CustomerMobile.Text = customerMobile;

                    if (item.Equals("customerType"))
                        CustomerType.SelectedItem = customerType;

                    if (item.Equals("customerTel"))
                        CustomerTel.Text = customerTel;

                    if (item.Equals("nodeDealer"))
                        NodeDealer.SelectedValue = nodeDealer;

                    if (item.Equals("sender"))
                        txtSender.Text = senders;
                }
            }
        }

        /// <summary>
        /// 根据按“新建”的方式更新界面
        /// </summary>
        /// <param name="isCopy">是否为“新建并复制按钮”</param>
        private void UpdateUIOnAddNew(bool isCopy)
        {
            // In copy mode the product type, brand, family, product and code are restored from the
            // fields saved for the previous record, and the SMS validation panel follows the
            // brand.
            if (isCopy)
            {
                //复制相关数据至新的受理单
                this.ProductType.SelectedValue = this.type;
                this.ProductBrand.SelectedValue = this.brand;
                this.panelSMSVali.Visible = valiBrand(brand);
                this.ProductFamily.SelectedItem = this.family;
                this.ProductNames.SelectedValue = this.names;
                this.ProductCode.Text = this.code;
            }

            // Resetting id to 0 marks the record unsaved, which the print, print-history, handover
            // and data-change handlers all check.
            id = 0;
            this.SerialNo.Text = "";
            this.SerialNo2.Text = "";
            this.SerialNo3.Text = "";
            this.SerialNo4.Text = "";
            // Each grid is unbound before its rows are cleared; an unbound repair grid and
            // detection grid is also what lets the add-row menus work.
            this.dataGridView1.DataSource = null;
            this.dataGridView1.Rows.Clear();
            this.dataGridView2.DataSource = null;
            this.dataGridView2.Rows.Clear();
            this.dataGridView3.DataSource = null;
            this.dataGridView3.Rows.Clear();
            this.CheckCode.Text = "";
            // "待受理" makes btnSave route to UpdateAcceptInfo and keeps btnMaterialRequest blocked.
            this.Progress.Text = "待受理";
            // The progress line is drawn from a minimal pack that holds only the initial state and
            // the current time.
            InitProgressLineState(new AcceptPackInfo { AcceptInfo = new AcceptInfo { CurrentStateProgress = "待受理", AcceptTime = DateTime.Now } });
            UpdateProgressLineState();
            this.Progress2.Text = "";
            this.Progress3.Text = "";
            this.Progress4.Text = "";
            this.CheckCode2.Text = "";
            this.CheckCode3.Text = "";
            this.CheckCode4.Text = "";
            this.DetectTime.Text = "";
            // "0" is the value btnPrint parses as the starting count and the value for which the
            // print-history link does nothing.
            this.PrintTimes.Text = "0";
            this.IMEI.Text = "";
            // The accepter is the login employee, which later lets the same user request data
            // changes without the superuser permission.
            this.Accepter.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            this.Accepter2.Text = "";
            this.Accepter4.Text = "";
            this.AcceptTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // For a new record only Submit and the three product pickers stay enabled; every
            // action that needs a saved record is disabled.
            this.btnNew.Enabled = false;
            this.btnNewAndCopy.Enabled = false;
            this.btnSubmit.Enabled = true;
            this.btnRollback.Enabled = false;
            this.btnReceive.Enabled = false;
            this.btnCancel.Enabled = false;
            this.btnDownloadFile.Enabled = false;
            this.btnMaterialLack.Enabled = false;
            this.btnGetProduct.Enabled = true;
            this.btnGetTop1Product.Enabled = true;
            this.btnGetTopNProduct.Enabled = true;
        }

        /// <summary>
        /// Registers receipt of the record with the login employee's name and role names; on
        /// success Submit is enabled and Receive disabled, without reloading the form.
        /// </summary>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            AcceptServiceProxy client = new AcceptServiceProxy();
            try
            {
                client.Open();
                client.Receive(id, SessionProvider.CurrentSession().LoginEmployee.DisplayName, SessionProvider.CurrentSession().LoginEmployee.RoleNames);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            this.btnSubmit.Enabled = true;
            this.btnReceive.Enabled = false;
        }

        private void btnLoan_Click(object sender, EventArgs e)
        {
            // Lending needs a serial number, which identifies the record to the stock form.
            if (string.IsNullOrEmpty(this.SerialNo.Text))
            {
                MessageBox.Show("没有单号，无法进行备机出借", "系统提示");
                return;
            }
            
            OutStockEditForm stockForm = new OutStockEditForm();

            // IsLendOut false opens the stock form for viewing; lend mode is set only on the path
            // below.
            stockForm.IsLendOut = false;
            // A new loan is possible when none was made, or when the earlier spare has come back,
            // and only while Progress is "待检测" or "待处理". With no earlier loan, lend mode is set
            // directly; with a returned loan the user picks Yes to lend again or No to view the
            // earlier out-stock slip.
            if (IsLoan == true && SpareIsRturn == true ||
                IsLoan == false)
            {
                if (Progress.Text == "待检测" || Progress.Text == "待处理")
                {
                    if (IsLoan == false)
                    {
                        stockForm.IsLendOut = true;
                    }
                    else if (MessageBox.Show(string.Format("重新出借备机请点击“是”，查看前次的备机出借出库单请点击“否”，"), "系统提醒",MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        stockForm.IsLendOut = true;
                    }
                }
            }
            stockForm.AcceptSerialNo=SerialNo.Text;
            stockForm.ShowDialog();
            // Reruns the form's Load handler so the record is shown again after the stock dialog
            // closes.
            AcceptEditForm_Load(sender, e);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.SerialNo.Text))
            {
                MessageBox.Show("没有单号，无法进行备机归还", "系统提示");
                return;
            }
            
            InStockEditForm stockForm = new InStockEditForm();
            
            // Return mode is set only while a spare is out on loan and not yet returned; in every
            // other case the stock form opens for viewing.
            stockForm.IsReturnIn = false;
            if (IsLoan && !SpareIsRturn)
            {
                stockForm.IsReturnIn = true;
            }
            stockForm.AcceptSerialNo = SerialNo.Text;
            stockForm.ShowDialog();
            // Reloads the form after the return dialog closes, as after lending.
            AcceptEditForm_Load(sender, e);
        }
        private void btnMaterialLack_Click(object sender, EventArgs e)
        {
            // Opens the material-shortage dialog for this serial number at a fixed 800x450 size,
            // centred on screen.
            MaterialLackForm materialLackForm = new MaterialLackForm();
            materialLackForm.AcceptNo = SerialNo.Text;
            materialLackForm.Width = 800;
            materialLackForm.Height = 450;
            materialLackForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            materialLackForm.StartPosition = FormStartPosition.CenterScreen;
            materialLackForm.ShowDialog();
        }

        private void CustomerMobile_TextChanged(object sender, EventArgs e)
        {
            // Shows a live count of characters typed into the mobile number box.
            lblMobileLength.Text = CustomerMobile.TextLength.ToString();
        }

        private void PrintTimes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing to list when the record is unsaved or has never been printed.
            if (id == 0 || this.PrintTimes.Text == "0") return;

            AcceptPrintRecord view = new AcceptPrintRecord();
            view.AcceptID = id;
            view.ShowDialog();
        }

        private void btnUpdateVipFee_Click(object sender, EventArgs e)
        {
            // VIP fee changes are accepted only while Progress is exactly "待取机".
            if (this.Progress.Text != "待取机")
            {
                MessageBox.Show("必须在待取机状态下才能执行此操作。");
                return;
            }
            if (this.VIPFee.Text.Trim().Equals(""))
            {
                MessageBox.Show("特服费用不能为空!");
                return;
            }

            decimal fee;
            // TryParse uses the current culture; "12.5" is accepted as 12.5, while "abc" is
            // rejected before any server call.
            if (!decimal.TryParse(this.VIPFee.Text.Trim(), out fee))
            {
                MessageBox.Show("特服费用输入格式无效!");
                return;
            }

            AcceptServiceProxy client = new AcceptServiceProxy();
            try
            {
                client.Open();
                // With no VIP type selected, "0" is sent as the type.
                client.UpdateVipFeeInfo(id, fee, (this.VIPType.SelectedValue == null ? "0" : this.VIPType.SelectedValue.ToString()));
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            MessageBox.Show("保存成功。");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into Tab so it moves focus to the next control; returning true
            // consumes the key, so it never reaches the focused control or an accept button.
            // keyData includes modifier keys, so Shift+Enter or Ctrl+Enter take the normal path.
            if (Keys.Return == keyData)
            {
                SendKeys.SendWait("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnMaterialRequest_Click(object sender, EventArgs e)
        {
            string progress = this.Progress.Text.Trim();
            // Material requests are refused while the record is still "待受理" or "待检测".
            if (progress.Equals("待受理") || progress.Equals("待检测"))
            {
                MessageBox.Show("必须在检测后才能领料");
                return;
            }
            MaterialRequestEditForm view = new MaterialRequestEditForm();
            view.CurrentAcceptNo = SerialNo.Text;
            view.ShowDialog();

        }

        /// <summary>
        /// Fills the product selection from one product pack the server returns for the login
        /// employee's name and node.
        /// </summary>
        private void btnGetTop1Product_Click(object sender, EventArgs e)
        {
            AcceptProductPackInfo pack = null;
            EmployeeInfo loginEmployee = SessionProvider.CurrentSession().LoginEmployee;
            AcceptQueryServiceProxy client = new AcceptQueryServiceProxy();
            try
            {
                client.Open();
                pack = client.GetTop1ProductByAccepter(loginEmployee.DisplayName, loginEmployee.NodeID);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            // A null pack means the server found nothing, and the product controls are left as
            // they are.
            if (pack == null)
            {
                MessageBox.Show("未找到相关的产品信息!");
                return;
            }


            // The family combo box gets plain name strings so that SelectedItem can later be set
            // from the product's Family string; the product list is bound to full ProductInfo
            // objects and selected by ID.
            this.ProductFamily.DataSource = pack.ProductFamilyInfos.Select(m => m.Names).ToList();
            this.ProductNames.DataSource = pack.ProductInfos;
            this.ProductType.SelectedValue = pack.ProductInfo.Type;
            this.ProductBrand.SelectedValue = pack.ProductInfo.Brand;
            this.panelSMSVali.Visible = valiBrand(pack.ProductInfo.Brand);
            this.ProductFamily.SelectedItem = pack.ProductInfo.Family;
            this.ProductNames.SelectedValue = pack.ProductInfo.ID;
            this.ProductCode.Text = pack.ProductInfo.Code;
        }

        private void btnGetTopNProduct_Click(object sender, EventArgs e)
        {
            IEnumerable<ProductInfo> productArray = null;
            EmployeeInfo loginEmployee = SessionProvider.CurrentSession().LoginEmployee;
            AcceptQueryServiceProxy client = new AcceptQueryServiceProxy();
            try
            {
                client.Open();
                // Requests at most 20 products for the login employee's name and node and lets the
                // user pick one of them.
                productArray = client.GetTopNProductByAccepter(loginEmployee.DisplayName, 20, loginEmployee.NodeID);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            // Both a null result and an empty sequence end with the same message.
            if (productArray == null || productArray.Count() == 0)
            {
                MessageBox.Show("未找到相关的产品信息!");
                return;
            }

            AcceptProductView productView = new AcceptProductView();
            productView.ProductInfos = productArray;
            // Only the chosen product is used; the IMEI and quantity arguments of the event are
            // ignored, and the full pack is fetched by UpdateProductInfo.
            productView.ProductSelected += (productInfo, imeis, num) =>
            {
                UpdateProductInfo(productInfo);
            };
            productView.ShowDialog();
        }

        private void btnGetProduct_Click(object sender, EventArgs e)
        {
            ProductView productView = new ProductView();
            productView.ProductSelected += (productInfo, imeis, num) =>
            {
                // Only the product types "主机" and "附件" can be accepted; any other choice is
                // refused with a message and the form stays unchanged.
                if (productInfo.Type.Equals("主机") || productInfo.Type.Equals("附件"))
                {
                    UpdateProductInfo(productInfo);
                }
                else
                {
                    MessageBox.Show("该产品类型不允许受理!");
                }
            };
            // The picker is opened with view type "Lack".
            productView.ViewType = "Lack";
            productView.ShowDialog();
        }

        /// <summary>
        /// Fetches the pack for one chosen product and fills the family list, product list, type,
        /// brand, SMS panel, family, product and code from it, in the same order as
        /// btnGetTop1Product.
        /// </summary>
        private void UpdateProductInfo(ProductInfo productInfo)
        {
            AcceptProductPackInfo pack = null;
            AcceptQueryServiceProxy client = new AcceptQueryServiceProxy();
            try
            {
                client.Open();
                pack = client.GetAcceptProductPackInfo(productInfo);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }

            this.ProductFamily.DataSource = pack.ProductFamilyInfos.Select(m => m.Names).ToList();
            this.ProductNames.DataSource = pack.ProductInfos;
            this.ProductType.SelectedValue = pack.ProductInfo.Type;
            this.ProductBrand.SelectedValue = pack.ProductInfo.Brand;
            this.panelSMSVali.Visible = valiBrand(pack.ProductInfo.Brand);
            this.ProductFamily.SelectedItem = pack.ProductInfo.Family;
            this.ProductNames.SelectedValue = pack.ProductInfo.ID;
            this.ProductCode.Text = pack.ProductInfo.Code;
        }

        private void btnStatement_Click(object sender, EventArgs e)
        {
            //报价金额大于0，不能选择 FX，ZX
            decimal quotedPrice;
            // The checks apply only when QuotedPrice parses to a value above 0 and ProcessMode is
            // "现场维修"; a price of "0" or text that does not parse skips them all.
            if (decimal.TryParse(this.QuotedPrice.Text.Trim(), out quotedPrice) && quotedPrice > 0 && this.ProcessMode.Text.Trim().Equals("现场维修"))
            {
                // A non-empty MaterialCost means material has been drawn, so the small-amount
                // states ZX and FX are refused.
                if (!string.IsNullOrEmpty(this.MaterialCost.Text.Trim()))
                {
                    if (this.DetectState.Text.Equals("ZX(增值小额)") || this.DetectState.Text.Equals("FX(非保小额)"))
                    {
                        MessageBox.Show("该受理单有领料，检测状态不能选择FX、ZX！如要继续操作，请先退好料！");
                        return;
                    }
                }
                else
                {
                    // With no cost shown, material rows decide: if material was refunded as "退好料",
                    // "F(非保修)" is refused. For example, price 150, onsite repair, empty cost,
                    // empty material grid and state "F(非保修)" is blocked by the branch below.
                    if (dataGridView2.Rows.Count > 0)
                    {
                        if (this._IsRefundMaterial)
                        {
                            if (this._ReturnProperty.Equals("退好料"))
                            {
                                if (this.DetectState.Text.Equals("F(非保修)"))
                                {
                                    MessageBox.Show("该受理单已经退了好料，检测状态不能选择F(非保修)！");
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.DetectState.Text.Equals("F(非保修)"))
                        {
                            MessageBox.Show("该受理单没有领料，检测状态不能选择F(非保修)！");
                            return;
                        }
                    }
                }
            }

            // Reached when no rule above applies; the statement dialog is opened for this serial
            // number.
            StatementEditForm view = new StatementEditForm();
            view._RelationNo = this.SerialNo.Text;
            view.ShowDialog();
        }

        private void lnkHandoverDetail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handover history exists only for a saved record.
            if (id == 0) return;
            AcceptHandoverRecord view = new AcceptHandoverRecord();
            view.AcceptID = id;
            view.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Chooses the save path by exact Progress text; any state other than the three listed
            // saves material properties only.
            switch (Progress.Text)
            {
                case "待受理": UpdateAcceptInfo(); break;
                case "待检测": UpdateDetectInfo(); break;
                case "待处理": UpdateProcessInfo(); break;
                default: UpdateMaterialProperty(); break;
            }
        }

        /// <summary>
        /// Cancels the current record on the server and redraws the form from the returned pack.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            AcceptServiceProxy client = new AcceptServiceProxy();
            AcceptPackInfo accept = null;
            try
            {
                client.Open();
                accept = client.Cancel(id);
                client.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                client.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException ex1)
            {
                client.Abort();
                MessageBox.Show(ex1.Message);
                return;
            }
            catch (Exception ex2)
            {
                client.Abort();
                MessageBox.Show(ex2.Message);
                return;
            }
            InitFormData(accept);
            MessageBox.Show("撤销成功!");
        }

       

        private void btnUpdateFactoryInfo_Click(object sender, EventArgs e)
        {
            // Factory order number, filler and fill time must all be given before anything is
            // sent.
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

            if (FactorySystemFillTime.Value.Equals(DateTime.MinValue))
            {
                MessageBox.Show("录入时间不能为空！");
                return;
            }

            // When the brand text contains "苹果", a repair is first created through the Apple
            // service proxy, and any failure there returns before the factory information is
            // saved.
            if (this.ProductBrand.Text.IndexOf("苹果") >= 0)
            {                
                AppleAspGSXServiceProxy client = new AppleAspGSXServiceProxy();
                try
                {
                    client.Open();
                    // The Apple session is cached on the current login session and requested only
                    // when none is cached, using the machine's MAC address and the employee ID.
                    if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                    {
                        SessionProvider.CurrentSession()._AppleAspSesson = client.GetSession(this.MacAddress, TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.ID);
                    }
                    client.CreateAppleRepair(SessionProvider.CurrentSession()._AppleAspSesson, TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.ID, id, this.FactorySystemNo.Text.Trim());
                    client.Close();
                }
                catch (System.ServiceModel.CommunicationException ce)
                {
                    // An error whose message contains "授权会话已经失效" clears the cached session, so the
                    // next attempt requests a new one.
                    if (ce.Message.Contains("授权会话已经失效"))
                    {
                        SessionProvider.CurrentSession()._AppleAspSesson = null;
                    }
                    client.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                catch (TimeoutException ex1)
                {
                    client.Abort();
                    MessageBox.Show(ex1.Message);
                    return;
                }
                catch (Exception ex2)
                {
                    if (ex2.Message.Contains("授权会话已经失效"))
                    {
                        SessionProvider.CurrentSession()._AppleAspSesson = null;
                    }
                    client.Abort();
                    MessageBox.Show(ex2.Message);
                    return;
                }

            }

            // Appraise stays null when no customer appraisal is selected.
            string appraise = null;
            {
                if (this.CustomerAppraise.SelectedIndex >= 0)
                {
                    appraise = this.CustomerAppraise.SelectedValue.ToString();
                }
                AcceptServiceProxy client = new AcceptServiceProxy();
                try
                {
                    client.Open();
                    // Saves the factory order number, filler, fill time and appraisal for this
                    // record.
                    client.UpdateFactorySystemInfo(id,
                                                   this.FactorySystemNo.Text.Trim(),
                                                   this.FactorySystemFiller.Text.Trim(),
                                                   this.FactorySystemFillTime.Value,
                                                   appraise);
                    client.Close();
                }
                catch (System.ServiceModel.CommunicationException ce)
                {
                    client.Abort();
                    MessageBox.Show(ce.Message);
                    return;
                }
                catch (TimeoutException ex1)
                {
                    client.Abort();
                    MessageBox.Show(ex1.Message);
                    return;
                }
                catch (Exception ex2)
                {
                    client.Abort();
                    MessageBox.Show(ex2.Message);
                    return;
                }
                MessageBox.Show("保存成功!");
            }
        }

        /// <summary>
        /// Recalculates the price fields whenever the pre-quoted price text changes.
        /// </summary>
        private void PreQuotedPrice_TextChanged(object sender, EventArgs e)
        {
            SetPriceInfo();
        }

        /// <summary>
        /// Opens a change request for the field whose control raised the event and, when it is
        /// confirmed, shows the new value in that control.
        /// </summary>
        private void DataChangeRequested(object sender, EventArgs e)
        {
            if (id == 0) return;

            // The "Accept"/"ChangeData" permission marks a superuser, who may request changes on
            // records accepted by anyone.
            bool IsSuperUser = TALTARIA.Common.Permissions.AccessControllerFactory.CreateAccessController().CheckAcl(
                                                 "Accept",
                                                 "ChangeData",
                                                 false);

            // Anyone else may request changes only on records they accepted themselves; otherwise
            // the event is ignored.
            if (TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName != Accepter.Text &&
                !IsSuperUser)
            {
                return;
            }

            // The sender's Name identifies the field and its Tag supplies the display name, so
            // each control wired to this handler needs a Tag.
            Control control = sender as Control;
            AcceptChangeData view = new AcceptChangeData();
            view.AcceptID = id;
            view.FieldName = control.Name;
            view.FieldDisplayName = control.Tag.ToString();
            view.FieldValue = control.Text;
            view.IsSuperUser = IsSuperUser;
            if (view.ShowDialog() == DialogResult.OK)
            {
                // On OK the control shows the returned value in red to mark it as changed.
                control.Text = view.FieldValue;
                control.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 检测结果增行
        /// </summary>
        private void mnuDetailAdd1_Click(object sender, EventArgs e)
        {
            // Same rule as the repair grid: fault rows can only be added while the detection grid
            // is unbound.
            if (this.dataGridView3.DataSource != null) return;

            FaultCodeView faultCodeView = new FaultCodeView();
            // Fault codes offered are limited by the selected brand's ID and the product code.
            faultCodeView._BrandID = (this.ProductBrand.SelectedItem as BrandInfo).ID;
            faultCodeView._ProductCode = this.ProductCode.Text;
            faultCodeView.FaultCodeSelected += faultCodeInfo =>
            {
                // Each selected fault code is added as a new row holding its ID, fault note and
                // hitch code.
                int rowNumber = dataGridView3.Rows.Add(1);
                dataGridView3.Rows[rowNumber].Cells["FaultCodeID"].Value = faultCodeInfo.ID;
                dataGridView3.Rows[rowNumber].Cells["FaultNote"].Value = faultCodeInfo.FaultNote;
                dataGridView3.Rows[rowNumber].Cells["HitchCode"].Value = faultCodeInfo.HitchCode;
            };
            faultCodeView.ShowDialog();
        }

        /// <summary>
        /// 检测结果删行
        /// </summary>
        private void mnuDetailRemove1_Click(object sender, EventArgs e)
        {
            // Removes the focused detection row; with no current row nothing happens.
            if (dataGridView3.CurrentRow != null)
            {
                dataGridView3.Rows.Remove(dataGridView3.CurrentRow);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user changes, so programmatic changes to
        /// ProcessMode do not unlock or clear NewIMEI.
        /// </summary>
        private void ProcessMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Choosing "返厂维修" unlocks NewIMEI only while it is empty; if a new IMEI is already
            // present, the choice is refused and the selection is cleared with index -1.
            if (this.ProcessMode.SelectedValue != null && this.ProcessMode.SelectedValue.Equals("返厂维修")) //返厂
            {
                if (this.NewIMEI.Text.Equals(string.Empty))
                {
                    this.NewIMEI.BorderStyle = BorderStyle.Fixed3D;
                    this.NewIMEI.ReadOnly = false;
                    this.NewIMEI.BackColor = Color.FromKnownColor(KnownColor.Window);
                }
                else
                {
                    MessageBox.Show("已有更新IMEI的换新信息，不允许选择返厂维修!");
                    this.ProcessMode.SelectedIndex = -1;
                }
            }
            else
            {
                // Any other mode locks NewIMEI again if it was unlocked, clears it and restores
                // the read-only look; when already read-only its text is kept.
                if (!this.NewIMEI.ReadOnly)
                {
                    this.NewIMEI.BorderStyle = BorderStyle.None;
                    this.NewIMEI.Text = "";
                    this.NewIMEI.ReadOnly = true;
                    this.NewIMEI.BackColor = Color.FromArgb(231, 242, 247);
                }
            }
        }
    }
}
