/*
 * Event handlers for the device tabs of AppleAcceptEditForm: three buttons call the GSXRestAPI
 * query or repair proxies to fetch diagnostics, load the Beats product list and request a serial
 * number, and the rest drive cascading combo boxes, the GV_Loaners part grid and controls tied to
 * the repair strategy. Each remote call disables its button, shows a WaitProcessForm through a
 * BackgroundWorker, refreshes the session cached in
 * SessionProvider.CurrentSession()._GSXRestAPISesson when needed, and closes the dialog with
 * ReportProgress. Token errors clear that session and set beUseOldSesson for the next GetSession
 * call. The Beats combos are chosen in order, each choice clearing those below it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Context;
using BSE.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.Common.Utils;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO.AppleGSX;

using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm
    {
        /// <summary>
        /// Fetches diagnostics for the serial in DeviceMSN and shows them in
        /// dataGridView_Diagnostics. Both cbDeviceType and DeviceMSN must be non-blank after
        /// trimming; otherwise a message is shown and no service is called. The button stays
        /// disabled for the whole call and is re-enabled on success and in each catch branch.
        /// </summary>
        private void btn_FetchDiagnosticDetails_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(cbDeviceType.Text.Trim()))
            {
                MessageBox.Show("设备项目不能为空！");
                return;
            }
            else if (String.IsNullOrEmpty(DeviceMSN.Text.Trim()))
            {
                MessageBox.Show("序列号不能为空！");
                return;
            }
            btn_FetchDiagnosticDetails.Enabled = false;
            WaitProcessForm fm2 = new WaitProcessForm();
            // The wait dialog is opened modally inside DoWork, which runs on a worker thread, so
            // RunWorkerAsync returns at once and the remote call below runs on the UI thread while
            // the dialog is up.
            BackgroundWorker BW1 = new BackgroundWorker();
            BW1.DoWork += new DoWorkEventHandler((sender1, e1) =>
            {
                fm2.SecondValue = 0;
                fm2.ShowDialog();
            });
            // ProgressChanged is what closes the dialog: setting DialogResult to Cancel ends
            // fm2.ShowDialog. For this reason the success path and every catch branch call
            // ReportProgress(1) before leaving.
            BW1.ProgressChanged += new ProgressChangedEventHandler((sender1, e1) =>
            {
                fm2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            });
            fm2.sValue = "正在从GSX平台获取数据，请稍后.......";
            // WorkerReportsProgress must be true before ReportProgress is called, otherwise
            // BackgroundWorker throws InvalidOperationException and the dialog would stay open.
            BW1.WorkerReportsProgress = true;
            BW1.WorkerSupportsCancellation = true;
            BW1.RunWorkerAsync();
            GSXRestAPI_QueryServiceProxy pro = new GSXRestAPI_QueryServiceProxy();
            try
            {
                pro.Open();
                // A session is requested when none is cached, or on every call when the logged-in
                // employee has BeMoreGSXAccount set. beUseOldSesson carries whatever value the
                // last error handler left in it.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = pro.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                // Asks for summary results only, covering the last seven days. The end date moves
                // local time back eight hours before the format string appends a literal Z, while
                // the start date is not shifted: at 14:30 local the end reads T06:30:00Z and the
                // start reads T14:30:00Z seven days earlier.
                var DiagnosticsLookupRequestinfo = new GSXRestAPI_DiagnosticsLookupRequestInfo()
                {
                    detailedResultsRequested = false,
                    device_id = DeviceMSN.Text.Trim(),
                    diagnostics_eventEndDate = DateTime.Now.AddHours(-8).ToString("yyyy-MM-ddTHH:mm:ssZ"),
                    diagnostics_eventStartDate = DateTime.Now.AddDays(-7).ToString("yyyy-MM-ddTHH:mm:ssZ")
                };
                var sciResult = pro.FetchDiagnosticDetails(SessionProvider.CurrentSession()._GSXRestAPISesson, DiagnosticsLookupRequestinfo);
                // The grid and event number are replaced only when at least one diagnostic comes
                // back; a null or empty list leaves the previous results on screen. The event
                // number shown comes from the first entry.
                if (sciResult.diagnostics != null && sciResult.diagnostics.Count > 0)
                {
                    dataGridView_Diagnostics.DataSource = TableConvertHelper<GSXRestAPI_DiagnosticsResponse>.Fill(sciResult.diagnostics.ToList());
                    textBox_diagnosticsEventNum.Text = sciResult.diagnostics[0].context_diagnosticEventNumber;
                }

                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btn_FetchDiagnosticDetails.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btn_FetchDiagnosticDetails.Enabled = true;
                // Token errors are recognised by text in the exception message, ignoring case.
                // AUTH_TOKEN_STILL_ACTIVE drops the cached session and sets beUseOldSesson to
                // true, and unauthorized drops it and sets false. In both cases the next
                // GetSession call receives the new flag once the user clicks again.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(String.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ce.Message));
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                // Abort tears the proxy down without a graceful close.
                pro.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                // A timeout leaves the cached session and beUseOldSesson unchanged, so the next
                // click reuses them.
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btn_FetchDiagnosticDetails.Enabled = true;
                pro.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception ee)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btn_FetchDiagnosticDetails.Enabled = true;
                // Applies the same message-based token checks to any exception type not caught
                // above.
                if (ee.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ee.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(String.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ee.Message));
                }
                else
                {
                    MessageBox.Show(ee.Message);
                }
                pro.Abort();
                MessageBox.Show(ee.Message);
                return;
            }
        }
        /// <summary>
        /// Loads the product list with SerializerProductLookup, passing an empty string, and binds
        /// the returned products to BeatsProductFamily, which starts the selection chain. The wait
        /// dialog, session handling and error branches match btn_FetchDiagnosticDetails_Click, but
        /// no input is checked first.
        /// </summary>
        private void btnRefreshBeatsProduct_Click(object sender, EventArgs e)
        {
            btnRefreshBeatsProduct.Enabled = false;
            WaitProcessForm fm2 = new WaitProcessForm();
            BackgroundWorker BW1 = new BackgroundWorker();
            BW1.DoWork += new DoWorkEventHandler((sender1, e1) =>
            {
                fm2.SecondValue = 0;
                fm2.ShowDialog();
            });
            BW1.ProgressChanged += new ProgressChangedEventHandler((sender1, e1) =>
            {
                fm2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            });
            fm2.sValue = "正在从GSX平台获取数据，请稍后.......";
            BW1.WorkerReportsProgress = true;
            BW1.WorkerSupportsCancellation = true;
            BW1.RunWorkerAsync();
            GSXRestAPI_QueryServiceProxy pro = new GSXRestAPI_QueryServiceProxy();
            try
            {
                pro.Open();
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = pro.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                var sciResult = pro.SerializerProductLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, "");
                // A null or empty product list leaves BeatsProductFamily bound to what it already
                // had.
                if (sciResult.products != null && sciResult.products.Count > 0)
                {
                    BeatsProductFamily.DataSource = sciResult.products;
                }
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnRefreshBeatsProduct.Enabled = true;

            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnRefreshBeatsProduct.Enabled = true;
                // Same token handling as in btn_FetchDiagnosticDetails_Click: the session is
                // cleared and beUseOldSesson is set to true for AUTH_TOKEN_STILL_ACTIVE or to
                // false for unauthorized.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(String.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ce.Message));
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                pro.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnRefreshBeatsProduct.Enabled = true;
                pro.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception ee)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnRefreshBeatsProduct.Enabled = true;
                if (ee.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ee.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(String.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ee.Message));
                }
                else
                {
                    MessageBox.Show(ee.Message);
                }
                pro.Abort();
                MessageBox.Show(ee.Message);
                return;
            }
        }
        /// <summary>
        /// Picking a family resets everything further down the chain: the serial text,
        /// MonsterBrandedInfoList, BeatsProductColorsInfoList, and the color and name combos. It
        /// then binds the family's value as the description source. The cast throws
        /// InvalidCastException if that value is not a list of GSXRestAPI_DescriptionsDTO.
        /// </summary>
        private void BeatsProductFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BeatsProductFamily.SelectedValue != null)
            {
                NewBeatsSerialNo.Text = "";
                MonsterBrandedInfoList = null;
                BeatsProductColorsInfoList = null;
                BeatsProductColor.DataSource = null;
                // The members are set right after clearing so that the list bound later shows
                // color and yields productDetails. The name combo likewise shows productName and
                // yields productCode, which is the value btnCreateBeatsSerialNo_Click reads.
                BeatsProductColor.DisplayMember = "color";
                BeatsProductColor.ValueMember = "productDetails";

                BeatsProductName.DataSource = null;
                BeatsProductName.DisplayMember = "productName";
                BeatsProductName.ValueMember = "productCode";

                BeatsProductDescription.DataSource = (IList<GSXRestAPI_DescriptionsDTO>)BeatsProductFamily.SelectedValue;
            }
        }

        /// <summary>
        /// Picking a description clears the same downstream state, then stores its value as
        /// MonsterBrandedInfoList without binding anything. Only the two radio button handlers fill
        /// the color combo from that list.
        /// </summary>
        private void BeatsProductDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BeatsProductDescription.SelectedValue != null)
            {
                NewBeatsSerialNo.Text = "";
                MonsterBrandedInfoList = null;
                BeatsProductColorsInfoList = null;
                BeatsProductColor.DataSource = null;
                BeatsProductColor.DisplayMember = "color";
                BeatsProductColor.ValueMember = "productDetails";

                BeatsProductName.DataSource = null;
                BeatsProductName.DisplayMember = "productName";
                BeatsProductName.ValueMember = "productCode";
                MonsterBrandedInfoList = (IList<GSXRestAPI_MonsterBrandedsDTO>)BeatsProductDescription.SelectedValue;

            }
        }

        /// <summary>
        /// Fills the color combo with the productColors of the entry whose monsterBranded flag is
        /// true. The loop has no break, so with several matches the last one wins; with no match
        /// the list stays null and the combo is emptied. The handler never reads
        /// radioButtonYES.Checked, so it reloads on any change of that button's state. It does
        /// nothing while MonsterBrandedInfoList is null or empty.
        /// </summary>
        private void radioButtonYES_CheckedChanged(object sender, EventArgs e)
        {
            if (MonsterBrandedInfoList != null && MonsterBrandedInfoList.Count > 0)
            {
                NewBeatsSerialNo.Text = "";
                BeatsProductColor.DisplayMember = "color";
                BeatsProductColor.ValueMember = "productDetails";

                BeatsProductName.DataSource = null;
                BeatsProductName.DisplayMember = "productName";
                BeatsProductName.ValueMember = "productCode";
                BeatsProductColorsInfoList = null;

                foreach (GSXRestAPI_MonsterBrandedsDTO mo in MonsterBrandedInfoList)
                {
                    if (mo.monsterBranded)
                    {
                        BeatsProductColorsInfoList = mo.productColors;
                    }
                }
                BeatsProductColor.DataSource = BeatsProductColorsInfoList;
            }
        }

        /// <summary>
        /// Mirror of radioButtonYES_CheckedChanged for entries whose monsterBranded flag is false;
        /// the same last-match and null rules apply.
        /// </summary>
        private void radioButtonNO_CheckedChanged(object sender, EventArgs e)
        {
            if (MonsterBrandedInfoList != null && MonsterBrandedInfoList.Count > 0)
            {
                NewBeatsSerialNo.Text = "";
                BeatsProductColor.DisplayMember = "color";
                BeatsProductColor.ValueMember = "productDetails";

                BeatsProductName.DataSource = null;
                BeatsProductName.DisplayMember = "productName";
                BeatsProductName.ValueMember = "productCode";
                BeatsProductColorsInfoList = null;

                foreach (GSXRestAPI_MonsterBrandedsDTO mo in MonsterBrandedInfoList)
                {
                    if (!mo.monsterBranded)
                    {
                        BeatsProductColorsInfoList = mo.productColors;
                    }
                }
                BeatsProductColor.DataSource = BeatsProductColorsInfoList;
            }
        }

        /// <summary>
        /// Choosing a color clears the serial text and binds that color's productDetails value,
        /// cast to a list of GSXRestAPI_ProductDetailsDTO, as the product name source.
        /// </summary>
        private void BeatsProductColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BeatsProductColor.SelectedValue != null)
            {
                NewBeatsSerialNo.Text = "";
                BeatsProductName.DataSource = (IList<GSXRestAPI_ProductDetailsDTO>)BeatsProductColor.SelectedValue;
            }
        }

        /// <summary>
        /// Requests a serial number for the product chosen in BeatsProductName and writes it to
        /// NewBeatsSerialNo. The session comes from the query proxy pro2, while the Serializer call
        /// goes through the repair proxy pro. Both proxies are opened first and both are aborted on
        /// error.
        /// </summary>
        private void btnCreateBeatsSerialNo_Click(object sender, EventArgs e)
        {
            btnCreateBeatsSerialNo.Enabled = false;
            WaitProcessForm fm2 = new WaitProcessForm();
            BackgroundWorker BW1 = new BackgroundWorker();
            BW1.DoWork += new DoWorkEventHandler((sender1, e1) =>
            {
                fm2.SecondValue = 0;
                fm2.ShowDialog();
            });
            BW1.ProgressChanged += new ProgressChangedEventHandler((sender1, e1) =>
            {
                fm2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            });
            fm2.sValue = "正在从GSX平台获取数据，请稍后.......";
            BW1.WorkerReportsProgress = true;
            BW1.WorkerSupportsCancellation = true;
            BW1.RunWorkerAsync();
            GSXRestAPI_RepairServiceProxy pro = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy pro2 = new GSXRestAPI_QueryServiceProxy();
            try
            {
                pro.Open();
                pro2.Open();
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = pro2.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                // productCode is the name combo's productCode value, or null when nothing is
                // selected, and languageCode is fixed to chi. The purchase date gets a literal Z
                // appended but, unlike the diagnostics window, is not shifted by eight hours.
                GSXRestAPI_RepairProductSerializerInfo serializer = new GSXRestAPI_RepairProductSerializerInfo()
                { 
                    languageCode="chi",
                    productCode=(string)BeatsProductName.SelectedValue,
                    purchaseDate=dateTimePicker1.Value.ToString("yyyy-MM-ddTHH:mm:ssZ")
                };
                var sciResult = pro.Serializer(SessionProvider.CurrentSession()._GSXRestAPISesson, serializer);
                // device_serial is preferred, and device_nonAppleSerialId is used only when the
                // serial is empty. When both are empty the text box keeps its content, which every
                // new selection in the chain blanks.
                if (!String.IsNullOrEmpty(sciResult.device_serial))
                {
                    NewBeatsSerialNo.Text = sciResult.device_serial;
                }
                else if (!String.IsNullOrEmpty(sciResult.device_nonAppleSerialId))
                {
                    NewBeatsSerialNo.Text = sciResult.device_nonAppleSerialId;
                }
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnCreateBeatsSerialNo.Enabled = true;

            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnCreateBeatsSerialNo.Enabled = true;
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(String.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ce.Message));
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                // Both proxies are aborted, pro2 first, since either may be open when the error
                // occurs.
                pro2.Abort();
                pro.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnCreateBeatsSerialNo.Enabled = true;
                pro2.Abort();
                pro.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception ee)
            {
                BW1.ReportProgress(1);
                BW1.CancelAsync();
                btnCreateBeatsSerialNo.Enabled = true;
                if (ee.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ee.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(String.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ee.Message));
                }
                else
                {
                    MessageBox.Show(ee.Message);
                }
                pro2.Abort();
                pro.Abort();
                MessageBox.Show(ee.Message);
                return;
            }
        }

        /// <summary>
        /// Opens the part picker FrmGSXRestAPI_Part and appends each part it reports as a new
        /// GV_Loaners row. componentIssues must be non-empty, and cbRepairStrategy and
        /// cbCoverageOptions must both have text. Each failed check shows a message, and the picker
        /// is not shown.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (componentIssues.Count <= 0)
            {
                MessageBox.Show("系统获取组件症状代码为空，请关掉此单重新打开！", "系统消息");
                return;
            }
            else
            {
                TALTARIA.Dialogs.FrmGSXRestAPI_Part partDetail = new TALTARIA.Dialogs.FrmGSXRestAPI_Part();

                partDetail._DeviceID = textMSN.Text;
                partDetail._PartCode = textProductCode.Text.Trim();
                partDetail._EEECode = getEEECodebyMSN(MSN.Text.Trim());
                if (String.IsNullOrEmpty(cbRepairStrategy.Text))
                {
                    MessageBox.Show("请选择确认维修类型，再添加零件！", "系统消息");
                }
                else
                {
                    // The repair type is the text before the first '-', so a strategy text of
                    // SVNR-something gives SVNR. The text must contain '-', otherwise IndexOf
                    // returns -1 and Substring throws ArgumentOutOfRangeException.
                    partDetail._repairType = cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-'));
                    if (String.IsNullOrEmpty(cbCoverageOptions.Text))
                    {
                        MessageBox.Show("请选择确认覆盖范围，再添加零件！", "系统消息");
                    }
                    else
                    {
                        // The option passed on is the combo's SelectedValue, not its text; a null
                        // value here throws NullReferenceException.
                        partDetail._CoverageOption = cbCoverageOptions.SelectedValue.ToString();
                        // Runs once for each part the picker reports. The new row gets the part
                        // number and substitute part number, N for consigned stock and return
                        // status, and blanks elsewhere. Its component cell is bound to
                        // componentIssues by componentCode and shows componentDescription. The
                        // issue cell is bound later by GV_Loaners_CellValueChanged.
                        partDetail.GSXRestAPI_PartSelected += (_iphonePartInfo) =>
                        {
                            int newRow = GV_Loaners.Rows.Add(1);
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_partNumber"].Value = _iphonePartInfo.number;
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_partUsed"].Value = _iphonePartInfo.substitutePartNumber;
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_deviceID"].Value = "";
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_fromConsignedStock"].Value = "N";
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_returnStatusCode"].Value = "N";
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_componentCode"].Value = "";
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_issueCode"].Value = "";
                            GV_Loaners.Rows[newRow].Cells["GV_Loaners_reproducibility"].Value = "";
                            ((DataGridViewComboBoxCell)GV_Loaners.Rows[newRow].Cells["GV_Loaners_componentCode"]).DataSource = componentIssues;
                            ((DataGridViewComboBoxCell)GV_Loaners.Rows[newRow].Cells["GV_Loaners_componentCode"]).ValueMember = "componentCode";
                            ((DataGridViewComboBoxCell)GV_Loaners.Rows[newRow].Cells["GV_Loaners_componentCode"]).DisplayMember = "componentDescription";
                        };
                        partDetail.ShowDialog();
                    }
                }

            }
        }

        /// <summary>
        /// Removes the selected part row and does nothing when no row is current.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (GV_Loaners.CurrentRow != null)
            {
                GV_Loaners.Rows.Remove(GV_Loaners.CurrentRow);
            }
        }

        /// <summary>
        /// When a row's component changes, rebinds that row's issue cell to the issues of the
        /// matching componentIssues entry. Events with a negative row or column index are ignored.
        /// </summary>
        private void GV_Loaners_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The handler uses the changed cell from e, not the focused cell.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            int _columnIndex = e.ColumnIndex;
            if (GV_Loaners.Columns[_columnIndex].Name == "GV_Loaners_componentCode")
            {
                string componentCode = (string)((DataGridViewComboBoxCell)GV_Loaners.Rows[e.RowIndex].Cells[_columnIndex]).Value;
                // A blank component value is ignored. Otherwise the issue value is cleared before
                // the new list is bound, so no code from the previous component is left against a
                // list that may lack it. The match uppercases only the stored componentCode, so
                // the cell value must already be uppercase to match. First throws
                // InvalidOperationException when no entry matches.
                if (String.IsNullOrEmpty(componentCode)) return;
                ((DataGridViewComboBoxCell)GV_Loaners.Rows[e.RowIndex].Cells["GV_Loaners_issueCode"]).Value = null;
                ((DataGridViewComboBoxCell)GV_Loaners.Rows[e.RowIndex].Cells["GV_Loaners_issueCode"]).DataSource = componentIssues.Where(t => t.componentCode.ToUpper().Equals(componentCode)).First().issues;
                ((DataGridViewComboBoxCell)GV_Loaners.Rows[e.RowIndex].Cells["GV_Loaners_issueCode"]).ValueMember = "code";
                ((DataGridViewComboBoxCell)GV_Loaners.Rows[e.RowIndex].Cells["GV_Loaners_issueCode"]).DisplayMember = "description";
            }
        }

        /// <summary>
        /// Re-applies form state each time the repair strategy changes, keyed on the text before
        /// the first '-' in cbRepairStrategy, which must contain '-'. It first copies every
        /// dataGridView3 row into RepairComponentIssueDetailInfo objects tagged with AcceptID id.
        /// Convert.ToString turns null cells into empty strings.
        /// </summary>
        private void cbRepairStrategy_SelectedValueChanged(object sender, EventArgs e)
        {

            IList<RepairComponentIssueDetailInfo> repairComponentIssueDetailInfos = new List<RepairComponentIssueDetailInfo>();
            foreach (DataGridViewRow row in dataGridView3.Rows)
            {
                RepairComponentIssueDetailInfo repairComponentIssueDetailInfo = new RepairComponentIssueDetailInfo();
                repairComponentIssueDetailInfo.AcceptID = id;
                repairComponentIssueDetailInfo.componentCode = Convert.ToString(row.Cells["repairDetail_componentCode"].Value);
                repairComponentIssueDetailInfo.componentDescription = Convert.ToString(row.Cells["repairDetail_componentDescription"].Value);
                repairComponentIssueDetailInfo.IssueCode = Convert.ToString(row.Cells["repairDetail_IssueCode"].Value);
                repairComponentIssueDetailInfo.IssueDesc = Convert.ToString(row.Cells["repairDetail_IssueDesc"].Value);
                repairComponentIssueDetailInfo.orders = Convert.ToString(row.Cells["repairDetail_orders"].Value);
                repairComponentIssueDetailInfo.priority = Convert.ToString(row.Cells["repairDetail_priority"].Value);
                repairComponentIssueDetailInfo.reproducibility = Convert.ToString(row.Cells["repairDetail_reproducibility"].Value);
                repairComponentIssueDetailInfo.types = Convert.ToString(row.Cells["repairDetail_types"].Value);
                repairComponentIssueDetailInfos.Add(repairComponentIssueDetailInfo);
            }
            // referenceNumber is reset to Fixed_ReferenceNum on every change, so switching away
            // from SVNR undoes its ConsentForm value.
            referenceNumber.Text = Fixed_ReferenceNum;
            // Only WUMS unlocks hardDrive, cbRAM and osVersion and shows contactCustomerForRequote
            // already checked. Every other strategy locks them again and both hides and unchecks
            // the box, so it does not stay checked while hidden.
            if (cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-')) == "WUMS")
            {
                hardDrive.Enabled = true;
                cbRAM.Enabled = true;
                osVersion.ReadOnly = false;
                contactCustomerForRequote.Visible = true;
                contactCustomerForRequote.Checked = true;
            }
            else
            {
                hardDrive.Enabled = false;
                cbRAM.Enabled = false;
                osVersion.ReadOnly = true;
                contactCustomerForRequote.Visible = false;
                contactCustomerForRequote.Checked = false;
            }

            // SVNR sets referenceNumber to ConsentForm and selects the first entry of
            // cbServiceNonRepairType and cbServerType. It also picks the first coverage type whose
            // typeName contains 无损坏; ToList()[0] throws ArgumentOutOfRangeException if none does.
            if (cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-')) == "SVNR")
            {
                referenceNumber.Text = "ConsentForm";
                cbServiceNonRepairType.SelectedIndex = 0;
                cbServerType.SelectedIndex = 0;
                cbCoverageOptions.SelectedItem = coverageOptionsTypeInfos.Where(o => o.typeName.Contains("无损坏")).ToList()[0];
                // When cbDeviceType2, uppercased, equals one of the two compared names, the
                // component issue grid is emptied and contextMenuStrip3 is attached. For any other
                // device type the grid and its menu are left as they were.
                if (cbDeviceType2.Text.ToUpper() == "IPHONE" || cbDeviceType2.Text.ToUpper() == "IPAD")
                {
                    GV_ComponentIssues.Rows.Clear();
                    GV_ComponentIssues.ContextMenuStrip = contextMenuStrip3;
                }
            }
            else
            {
                // Any strategy other than SVNR removes the menu and rebuilds GV_ComponentIssues
                // from the copy taken at the top, one row per dataGridView3 row in the same order.
                // Rows emptied under SVNR therefore come back after switching away.
                GV_ComponentIssues.ContextMenuStrip = null;
                GV_ComponentIssues.Rows.Clear();
                foreach (RepairComponentIssueDetailInfo repairComponentIssueDetailInfo in repairComponentIssueDetailInfos)
                {
                    int newRow = GV_ComponentIssues.Rows.Add();
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_componentCode"].Value = repairComponentIssueDetailInfo.componentCode;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_componentDescription"].Value = repairComponentIssueDetailInfo.componentDescription;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_IssueCode"].Value = repairComponentIssueDetailInfo.IssueCode;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_IssueDesc"].Value = repairComponentIssueDetailInfo.IssueDesc;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_order"].Value = repairComponentIssueDetailInfo.orders;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_priority"].Value = repairComponentIssueDetailInfo.priority;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_reproducibility"].Value = repairComponentIssueDetailInfo.reproducibility;
                    GV_ComponentIssues.Rows[newRow].Cells["GV_ComponentIssues_types"].Value = repairComponentIssueDetailInfo.types;
                }
            }


        }
    }
}
